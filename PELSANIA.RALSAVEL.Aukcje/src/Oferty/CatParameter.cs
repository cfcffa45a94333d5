/*
 * Data shapes for an Allegro category parameter. The property names match the JSON fields, so a
 * JSON serializer can fill them directly. restrictions and options start as empty objects, so when
 * the JSON omits them, readers find null values inside rather than a null object.
 */
using System.Collections.Generic;

namespace PELSANIA.RALSAVEL.Aukcje.Oferty
{
    /// <summary>
    /// Parametr kategorii Allegro (GET /sale/categories/{id}/parameters).
    /// </summary>
    public class CatParameter
    {
        public string id { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public bool required { get; set; }
        public string unit { get; set; }
        public List<Dictionary> dictionary { get; set; }
        public CatParameterRestrictions restrictions { get; set; } = new CatParameterRestrictions();
        public CatParameterOptions options { get; set; } = new CatParameterOptions();
    }

    //Wartość słownikowa parametru
    public class Dictionary
    {
        public string id { get; set; }
        public string value { get; set; }
    }

    public class CatParameterRestrictions
    {
        /// <summary>
        /// These are nullable so that an absent restriction stays distinct from false or zero.
        /// </summary>
        public bool? multipleChoices { get; set; }
        public bool? range { get; set; }
        public decimal? min { get; set; }
        public decimal? max { get; set; }
        public int? maxLength { get; set; }
        public int? precision { get; set; }
    }

    public class CatParameterOptions
    {
        public bool? describesProduct { get; set; }
        public bool? customValuesEnabled { get; set; }
        public string ambiguousValueId { get; set; }
    }
}
