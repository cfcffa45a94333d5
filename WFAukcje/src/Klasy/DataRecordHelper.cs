using System;
using System.Data;

namespace WFAukcje.Klasy
{
    public static class DataRecordHelper
    {
        /// <summary>
        /// Copies each record field onto a public property of the same name, compared
        /// case-sensitively. Fields with no matching property are ignored.
        /// </summary>
        public static void CreateRecord<T>(IDataRecord record, T myClass)
        {
            var properties = typeof(T).GetProperties();
            for (var i = 0; i < record.FieldCount; i++)
            {
                foreach (var property in properties)
                {             
                    if (property.Name == record.GetName(i))
                    {                       
                            // Converts to the property type (or its underlying type when nullable).
                            // A DBNull value sets the property to null or its default value.
                            var value = record.GetValue(i);
                            var targetType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(myClass, value == DBNull.Value ? null : Convert.ChangeType(value, targetType), null);
                        break;                        
                    }
                }
            }
        }
    }


}
