/*
 * Data shapes for deserialized JSON: a root holds sections, and each section holds items.
 */
using System.Collections.Generic;

namespace WFAukcje.Klasy.JSON
{
    public class RootObject
    {
        public List<Section> sections { get; set; }
    }
    public class Section
    {
        public List<Item> items { get; set; }
    }
}
