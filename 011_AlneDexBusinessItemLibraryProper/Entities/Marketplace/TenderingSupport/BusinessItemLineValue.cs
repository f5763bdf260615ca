// Stand-in for the product's marketplace entities: one value of a price list line, kept as text and read as the kind of value it holds.
using System;
using System.Globalization;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.TenderingSupport.Exceptions;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLineValue : BaseEntity
    {
        public BusinessItemLineValue()
        {
        }

        /// <summary>The line's answer to an extra requirement of its price list, keyed by the requirement.</summary>
        public BusinessItemLineValue(PriceListRequirement requirement)
        {
            this.Key = requirement.Identifier;
        }

        /// <summary>The line's value of a configuration property, keyed by its name, of the kind the property is.</summary>
        public BusinessItemLineValue(PropertyTypeBase property)
        {
            this.Key = property.Name;
            this.Type = this.ConvertValueType(property.Type);
            this.PropertyType = this.ConvertPropertyType(property.PropertyType);
        }

        /// <summary>The name of the configuration property or requirement the value answers.</summary>
        public string Key { get; set; }

        public string Value { get; set; }

        /// <summary>What the value stands for; none for a property of no such kind.</summary>
        public BusinessItemLineValuePropertyTypeEnum? PropertyType { get; set; }

        public BusinessItemLineValueTypeEnum? Type { get; set; }

        public decimal? NumericValue { get; set; }

        /// <summary>The kind of line value of the same name as the property's kind; none when there is none.</summary>
        public BusinessItemLineValuePropertyTypeEnum? ConvertPropertyType(PropertyTypeEnum propertyType)
        {
            BusinessItemLineValuePropertyTypeEnum result;
            return Enum.TryParse(propertyType.ToString(), true, out result) ? result : (BusinessItemLineValuePropertyTypeEnum?)null;
        }

        public BusinessItemLineValueTypeEnum? ConvertValueType(PropertyTypes valueType)
        {
            switch (valueType)
            {
                case PropertyTypes.Number:
                    return BusinessItemLineValueTypeEnum.DecimalValue;
                case PropertyTypes.Price:
                    return BusinessItemLineValueTypeEnum.PriceValue;
                case PropertyTypes.Text:
                    return BusinessItemLineValueTypeEnum.StringValue;
                case PropertyTypes.Date:
                    return BusinessItemLineValueTypeEnum.DateValue;
                case PropertyTypes.DateTime:
                    return BusinessItemLineValueTypeEnum.DateTimeValue;
                case PropertyTypes.Boolean:
                    return BusinessItemLineValueTypeEnum.BooleanValue;
                default:
                    return null;
            }
        }

        public decimal? GetDecimalValue()
        {
            this.CheckType(BusinessItemLineValueTypeEnum.DecimalValue, BusinessItemLineValueTypeEnum.PriceValue);
            return string.IsNullOrEmpty(this.Value) ? (decimal?)null : decimal.Parse(this.Value, CultureInfo.InvariantCulture);
        }

        public string GetStringValue()
        {
            this.CheckType(BusinessItemLineValueTypeEnum.StringValue, BusinessItemLineValueTypeEnum.StringValue);
            return this.Value;
        }

        public bool? GetBooleanValue()
        {
            this.CheckType(BusinessItemLineValueTypeEnum.BooleanValue, BusinessItemLineValueTypeEnum.BooleanValue);
            return string.IsNullOrEmpty(this.Value) ? (bool?)null : bool.Parse(this.Value);
        }

        public DateTime? GetDateTimeValue()
        {
            this.CheckType(BusinessItemLineValueTypeEnum.DateValue, BusinessItemLineValueTypeEnum.DateTimeValue);
            return string.IsNullOrEmpty(this.Value) ? (DateTime?)null : DateTime.Parse(this.Value, CultureInfo.InvariantCulture);
        }

        private void CheckType(BusinessItemLineValueTypeEnum type, BusinessItemLineValueTypeEnum otherType)
        {
            if (this.Type != type && this.Type != otherType)
            {
                throw new BusinessItemLineValueInvalidPropertyCast(string.Format(CultureInfo.InvariantCulture, "The value \"{0}\" holds a {1}, not a {2}.", this.Key, this.Type, type));
            }
        }
    }
}
