/*
 * Extension and static helpers for the data-acquisition code: null-tolerant collection checks and
 * inserts, index lookup that returns null instead of throwing, character removal and replacement
 * in strings, and culture-fixed conversion to enums and to plain or nullable types.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common {

    internal static class CommonHelper {
        
        internal static bool CollectionIsNotNullOrEmpty<T>(this System.Collections.Generic.ICollection<T> list) where T : class {
            return ((list != null) 
                        && (list.Count > 0));
        }
        
        internal static T GetElementOfCollection<T>(System.Collections.Generic.IList<T> collection, int index) where T : class {
            T value = default(T);
            // Any exception from the indexer is swallowed, such as from an out-of-range index or a
            // null collection, so the caller gets null.
            try {
                value = collection[index];
            }
            catch (System.Exception ) {
            }
            return value;
        }
        
        internal static string RemoveCharFromString(string stringToEdit, char toRemove) {
            string stringToReturn = stringToEdit;
            // Each pass removes the last remaining occurrence until none are left, so "a.b.c" with
            // '.' becomes "abc".
            while (stringToReturn.Contains(toRemove.ToString())) {
                stringToReturn = stringToReturn.Remove(stringToReturn.LastIndexOf(toRemove), 1);
            }
            return stringToReturn;
        }
        
        internal static string ReplaceInvalidChars(this string input) {
            return input.Replace('/', '_');
        }
        
        internal static T ParseStringToEnum<T>(string valueToParse) {
            if ((valueToParse != null)) {
                // Only null input falls back to the enum's default value; an unknown name makes
                // Enum.Parse throw.
                return ((T)(System.Enum.Parse(typeof(T), valueToParse)));
            }
            return default(T);
        }
        
        internal static T ConvertTo<T>(this object value) {
            // The fixed en-US culture makes "1.5" convert to 1.5 whatever the machine's culture.
            System.IFormatProvider formatProvider = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            System.Type conversionType = typeof(T);
            // Convert.ChangeType cannot target Nullable<T> directly, so null maps to null and
            // other values convert to the underlying type, e.g. "42" to int? gives 42.
            if((conversionType.IsGenericType && conversionType.GetGenericTypeDefinition().Equals(typeof(System.Nullable<>)))) {
                if (value == null) {
                    return default(T);
                }
                
                System.ComponentModel.NullableConverter nullableConverter = new System.ComponentModel.NullableConverter(conversionType);
                conversionType = nullableConverter.UnderlyingType;
            }
            return ((T)(System.Convert.ChangeType(value, conversionType, formatProvider)));
        }

        internal static void InsertIfNotNull<T>(this System.Collections.Generic.ICollection<T> collection, T valueToInsert) where T : class {
            // Skips null values and values the collection already contains.
            if (((valueToInsert != null) 
                        && (!collection.Contains(valueToInsert) == true))) {
                collection.Add(valueToInsert);
            }
        }
    }
}
