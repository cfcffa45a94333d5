/*
 * Event data carrying a string value and an object in contol.
 */
using System;

namespace WFAukcje.Klasy
{
    public class LookUpEditRestEventArgs : EventArgs
    {
        public string value { get; set; }
        public object contol { get; set; }
    }
}
