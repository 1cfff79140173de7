/*
 * Holds the shared inputs of signature production: the reflected settings properties in a fixed
 * order, the extra parameter names read beside the settings, and the version value passed to every
 * row serializer. Basla hands out a new Uretici that reads these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Sepet ayarları ve liste verisinden deterministik imza üretir.
    /// </summary>
    public static partial class SepetImzasi
    {
        private const int ImzaSurumu = 2147483647;

        private static PropertyInfo[] AyarPropertiesBul()
        {
            var liste = new List<PropertyInfo>();
            foreach(PropertyInfo property in typeof(SepetListelemeSettings).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Only readable, non-indexed public instance properties can be read without
                // arguments, so only those are included.
                if(property.CanRead && property.GetIndexParameters().Length == 0) liste.Add(property);
            }
            // Sorting by ordinal name fixes the write order regardless of the order reflection
            // returns.
            liste.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
            return liste.ToArray();
        }

        /// <summary>
        /// Each call gives a separate producer with its own stream; the caller disposes it.
        /// </summary>
        public static Uretici Basla() => new Uretici();

        public static readonly string[] SettingsDisiParametreler =
            [
            "EvrakGirisiKarlilikGostermeSekli",
            "FormulMiktarAktif", "FormulMiktarBaslik1", "FormulMiktarBaslik2", "FormulMiktarBaslik3", "FormulMiktarBaslik4", "FormulMiktarBaslik5",
            "FormulMiktarGoster1", "FormulMiktarGoster2", "FormulMiktarGoster3", "FormulMiktarGoster4", "FormulMiktarGoster5"
            ];

        private static readonly PropertyInfo[] AyarProperties = AyarPropertiesBul();
    }
}
