/*
 * Attribute that tags a field or property with a table field name, held in _tableField.
 */
using System;

namespace Garvevio.Data.DataTransferObjects
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EntityMapAttribute : Attribute
    {
        protected string _tableField;

        public EntityMapAttribute(string tableField)
        {
            _tableField = tableField;
        }
        public string TableField
        {
            get { return _tableField; }
            // Because TableField has a setter, [EntityMap("A", TableField = "B")] ends with "B",
            // since named arguments apply after the constructor.
            set { _tableField = value; }
        }
    }
}
