/*
 * Models an offer description as sections of TEXT and IMAGE items in JSON shape, and edits it in
 * place. Both UsunZjdecia overloads pass a predicate to UsunElementy. UsunElementy removes the
 * matching items from every section, then drops any section left empty. CzyOpisPusty treats a
 * description as empty unless some item is an image or has non-blank content.
 */
using System.Collections.Generic;
using System.Linq;

namespace PELSANIA.RALSAVEL.Aukcje.Oferty
{
    /// <summary>
    /// Opis oferty Allegro: sekcje z elementami TEXT (content) i IMAGE (url).
    /// </summary>
    public class Description
    {
        public List<DescriptionSection> sections { get; set; } = new List<DescriptionSection>();

        //Usuwa zdjęcia o podanych adresach; puste sekcje znikają
        public void UsunZjdecia(List<string> adresy)
        {
            // Matches by exact URL. An empty list removes no images, though sections that were
            // already empty are still dropped.
            UsunElementy(i => i.type == "IMAGE" && adresy.Contains(i.url));
        }

        //Usuwa wszystkie zdjęcia z opisu
        public void UsunZjdecia()
        {
            UsunElementy(i => i.type == "IMAGE");
        }

        public bool CzyOpisPusty()
        {
            return !sections.Any(s => s.items.Any(i => i.type == "IMAGE" || !string.IsNullOrWhiteSpace(i.content)));
        }

        void UsunElementy(System.Predicate<DescriptionItem> warunek)
        {
            foreach (DescriptionSection sekcja in sections)
            {
                sekcja.items.RemoveAll(warunek);
            }
            sections.RemoveAll(s => s.items.Count == 0);
        }
    }

    public class DescriptionSection
    {
        public List<DescriptionItem> items { get; set; } = new List<DescriptionItem>();
    }

    public class DescriptionItem
    {
        public string type { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string content { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string url { get; set; }
    }
}
