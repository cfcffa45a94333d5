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
                            // Converts to the column's own type, not the property type, so a type
                            // mismatch makes SetValue throw. A DBNull value makes ChangeType
                            // throw.
                            property.SetValue(myClass, Convert.ChangeType(record.GetValue(i), record.GetFieldType(i)), null);
                        break;                        
                    }
                }
            }
        }
    }


}
