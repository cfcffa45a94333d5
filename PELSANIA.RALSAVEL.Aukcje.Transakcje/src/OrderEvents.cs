/*
 * Holds a batch of order events and answers three questions about it: whether an event id is
 * present, which event id is newest, and what the one surviving event per order is. ClearEventList
 * walks the events in list order and keeps one entry per checkoutForm.id. A later event replaces
 * an earlier one only under status-specific rules, and a buyer cancellation outranks every other
 * status.
 */
using System;
using System.Collections.Generic;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    class OrderEvents
    {
        public List<Event> events { get; set; }
        /// <summary>
        /// Does a linear search for an exact id match and returns false for an empty list.
        /// </summary>
        public bool CheckLatest(string id)
        {
            foreach (Event e in events)
            {
                if (id == e.id)
                {
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// Returns the id with the greatest occurredAt, or an empty string when the list is empty.
        /// The seed date is overwritten by the first event. The strict comparison keeps the
        /// earlier-listed event on a tie: for A at 10:00, B at 11:00 and C at 11:00 the result is
        /// B.
        /// </summary>
        public string GetLatest()
        {
            string result = "";
            DateTime time = new DateTime(2009, 8, 1, 0, 0, 0);

            foreach (Event e in events)
            {
                if (string.IsNullOrEmpty(result))
                {
                    time = e.occurredAt;
                    result = e.id;
                }
                else
                {
                    if (DateTime.Compare(time, e.occurredAt) < 0)
                    {
                        time = e.occurredAt;
                        result = e.id;
                    }
                }
            }

            return (result);
        }

        /// <summary>
        /// dtFrom filters events only when initial is true, and with initial false every event is
        /// considered. With pobierajNieoplacone false, only cancellations and READY_FOR_PROCESSING
        /// are kept. With it true, every type except BOUGHT and FULFILLMENT_STATUS_CHANGED can be
        /// stored.
        /// </summary>
        public Dictionary<string, Event> ClearEventList(DateTime dtFrom, bool initial, bool pobierajNieoplacone)
        {

            Dictionary<string, Event> newEventList = new Dictionary<string, Event>();

            foreach (Event e in events)
            {
                string order_id = e.order.checkoutForm.id;
                string newStatus = e.type;
                DateTime time = e.occurredAt;

                if (DateTime.Compare(time, dtFrom) > 0 || !initial)
                {

                    // A cancellation always overwrites what is stored, in both modes, and none of
                    // the branches below ever replaces a stored cancellation.
                    if (e.type == "BUYER_CANCELLED")
                    {
                        if (newEventList.ContainsKey(order_id))
                        {
                            newEventList.Remove(order_id);
                            newEventList.Add(order_id, e);
                        }
                        else
                        {
                            newEventList.Add(order_id, e);
                        }

                    }
                    else if (!pobierajNieoplacone && e.type == "READY_FOR_PROCESSING")
                    {
                        if (!newEventList.ContainsKey(order_id))
                        {
                            newEventList.Add(order_id, e);
                        }
                        else if (DateTime.Compare(newEventList[order_id].occurredAt, time) < 0 &&
                            newEventList[order_id].type != "BUYER_CANCELLED")
                        {
                            newEventList.Remove(order_id);
                            newEventList.Add(order_id, e);
                        }
                    }
                    else if (pobierajNieoplacone)
                    {
                        if (e.type != "BOUGHT" && e.type != "FULFILLMENT_STATUS_CHANGED")
                        {
                            if (newEventList.ContainsKey(order_id))
                            {
                                string oldStatus = newEventList[order_id].type;

                                // Example: FILLED_IN at 10:00 followed by READY_FOR_PROCESSING at
                                // 9:00 ends with the READY event, because READY replaces FILLED_IN
                                // whatever their times. In the reverse order READY is kept, since
                                // no branch lets FILLED_IN replace READY.
                                if (oldStatus == "FILLED_IN" && newStatus == "FILLED_IN" && (DateTime.Compare(newEventList[order_id].occurredAt, time) < 0))
                                {
                                    newEventList.Remove(order_id);
                                    newEventList.Add(order_id, e);
                                }
                                else if (oldStatus == "FILLED_IN" && newStatus == "READY_FOR_PROCESSING")
                                {
                                    newEventList.Remove(order_id);
                                    newEventList.Add(order_id, e);
                                }
                                else if (oldStatus == "READY_FOR_PROCESSING" && newStatus == "READY_FOR_PROCESSING" &&
                                    DateTime.Compare(newEventList[order_id].occurredAt, time) < 0 && newEventList[order_id].type != "BUYER_CANCELLED")
                                {
                                    newEventList.Remove(order_id);
                                    newEventList.Add(order_id, e);
                                }

                            }
                            else
                            {
                                newEventList.Add(order_id, e);
                            }
                        }
                    }
                }
            }

            return newEventList;
        }
    }

    public class Event
    {
        public string id { get; set; }
        public string type { get; set; }
        public DateTime occurredAt { get; set; }
        public Order order { get; set; }
    }
}
