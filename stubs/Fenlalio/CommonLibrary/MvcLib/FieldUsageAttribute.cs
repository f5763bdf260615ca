// Stand-in for the maker's framework: marks a model's property with the field it stands for (the field's name and value node type,
// and two flags the generated models give); data only, read by nothing here.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class FieldUsageAttribute : Attribute
    {
        public FieldUsageAttribute(string fieldName, Type fieldType, bool firstFlag, bool secondFlag)
        {
            FieldName = fieldName;
            FieldType = fieldType;
            FirstFlag = firstFlag;
            SecondFlag = secondFlag;
        }

        public string FieldName { get; }

        public Type FieldType { get; }

        public bool FirstFlag { get; }

        public bool SecondFlag { get; }
    }
}
