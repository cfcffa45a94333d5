using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace WFAukcje.Klasy
{
    public static class LookUpEditData
    {
        /// <summary>
        /// Pairs the two pipe-separated lists by position, with values as keys and descriptions as
        /// text. Values needs at least as many entries as descs, and a repeated value makes Add
        /// throw.
        /// </summary>
        public static Dictionary<string, string> GetLookUpEditList(string sellFormDesc, string sellFormOptsValues)
        {
            Dictionary<string, string> ItemPair = new Dictionary<string, string>();

            string[] values;

            // This code does a dirty job of splitting our strings, if an item contains | we would have issues, not designed for this
            values = sellFormOptsValues.Split(new char[] { '|' });
            string[] descs = sellFormDesc.Split(new char[] { '|' });

            // Loop all items in header array, assume that the headers will be the smaller list.
            for (int i = 0; i < descs.Length; i++)
            {
                ItemPair.Add(values[i], descs[i]);
            }
            return ItemPair;
        }


        /// <summary>
        /// Works like GetLookUpEditList, but numeric descriptions are first divided by 24.
        /// </summary>
        public static Dictionary<string, string> GetLookUpEditList_dlaWysylkaWCiagu(string sellFormDesc, string sellFormOptsValues)
        {
            Dictionary<string, string> ItemPair = new Dictionary<string, string>();

            string[] values;

            values = sellFormOptsValues.Split(new char[] { '|' });
            string[] descs = sellFormDesc.Split(new char[] { '|' });

            for (int ii = 0; ii < descs.Length; ii++)
            {
                try
                {
                    // This is integer division, so "72" becomes "3" and "30" becomes "1". Text
                    // that is not an int stays unchanged.
                    descs[ii] = ((int.Parse(descs[ii])) / 24).ToString();
                }
                catch
                {
                }
            };
            // Loop all items in header array, assume that the headers will be the smaller list. 
            for (int i = 0; i < descs.Length; i++)
            {
                ItemPair.Add(values[i], descs[i]);
            }
            return ItemPair;
        }

    } // CLASS
}
