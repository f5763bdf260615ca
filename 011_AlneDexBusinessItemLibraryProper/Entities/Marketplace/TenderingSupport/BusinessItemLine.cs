// Stand-in for the product's marketplace entities: a line of a business item (a price list line), linked in a tree of lines.
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.DataSheet;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLine : BusinessItemLineGenerated, IDataLine
    {
        /// <summary>The counter that numbers new lines.</summary>
        public const string IdentifierCounterName = "BusinessItemLine";

        /// <summary>
        /// The line's value of the given kind; none when the line has no such value.
        /// </summary>
        public BusinessItemLineValue this[BusinessItemLineValuePropertyTypeEnum propertyType]
        {
            get { return this.Values == null ? null : this.Values.FirstOrDefault(v => v.PropertyType == propertyType); }
        }

        /// <summary>
        /// A new line of the given kind with a value for each property the configuration gives that kind of line.
        /// </summary>
        public static BusinessItemLine Factory(ItemLineTypeEnum itemType, BusinessItemConfiguration item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            BusinessItemLine line = new BusinessItemLine { ItemType = itemType };
            line.FillLinePropertiesWithItem(item);

            PropertiesType properties;
            switch (itemType)
            {
                case ItemLineTypeEnum.TotalLine:
                    properties = item.Properties.GrandTotals;
                    break;
                case ItemLineTypeEnum.Chapter:
                    properties = item.Properties.ChapterProperties;
                    break;
                default:
                    properties = item.Properties.LineProperties;
                    break;
            }

            line.FillLineValuesWithItemProperties(properties);
            return line;
        }

        public void FillLinePropertiesWithItem(BusinessItemConfiguration item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            if (item.ConfigurationProperties == null)
            {
                throw new NullReferenceException("item.ConfigurationProperties");
            }

            this.ItemConfigurationUniqueName = item.ConfigurationProperties.UniqueName;
        }

        /// <summary>
        /// Adds a value for each property, keyed by its name, of the property's kind.
        /// </summary>
        public void FillLineValuesWithItemProperties(PropertiesType properties)
        {
            if (properties == null)
            {
                throw new ArgumentNullException("properties");
            }
            if (properties.Items == null || properties.Items.Count == 0)
            {
                throw new Exception("Empty or null collection : Items.");
            }

            foreach (PropertyTypeBase property in properties.Items)
            {
                this.Values.Add(new BusinessItemLineValue(property) { Value = property.InitialValue });
            }
        }

        /// <summary>
        /// Adds a value for each requirement the line does not answer yet.
        /// </summary>
        public void UpdateLineValuesWithPriceListRequirements(IEnumerable<PriceListRequirement> requirements)
        {
            if (requirements == null)
            {
                throw new ArgumentNullException("requirements");
            }

            foreach (PriceListRequirement requirement in requirements)
            {
                if (!this.Values.Any(v => v.Key == requirement.Identifier))
                {
                    this.Values.Add(new BusinessItemLineValue(requirement));
                }
            }
        }

        /// <summary>
        /// Points the line's identifier and its links to other lines at their new identifiers.
        /// </summary>
        public void RefreshIdentifiers(Dictionary<string, string> mapping)
        {
            this.Identifier = Map(mapping, this.Identifier);
            this.ParentLine = Map(mapping, this.ParentLine);
            this.SiblingLine = Map(mapping, this.SiblingLine);
            this.PreviousLine = Map(mapping, this.PreviousLine);
            this.FirstChildLine = Map(mapping, this.FirstChildLine);
            this.LastChildLine = Map(mapping, this.LastChildLine);
        }

        /// <summary>
        /// A copy of the line and its values under a new identifier.
        /// </summary>
        public BusinessItemLine CloneAndAssignNewIdentifiers()
        {
            BusinessItemLine clone = new BusinessItemLine
            {
                BusinessItemLinesId = this.BusinessItemLinesId,
                BusinessItemTotalLineId = this.BusinessItemTotalLineId,
                Identifier = NewIdentifier(),
                OriginalIdentifier = this.OriginalIdentifier,
                ItemConfigurationUniqueName = this.ItemConfigurationUniqueName,
                ItemType = this.ItemType,
                IsInBundleItem = this.IsInBundleItem,
                CountsToTotal = this.CountsToTotal,
                CreatedOnDocument = this.CreatedOnDocument,
                ValidationState = this.ValidationState,
                ParentLine = this.ParentLine,
                SiblingLine = this.SiblingLine,
                PreviousLine = this.PreviousLine,
                FirstChildLine = this.FirstChildLine,
                LastChildLine = this.LastChildLine,
                ChildLineCount = this.ChildLineCount
            };

            foreach (BusinessItemLineValue value in this.Values)
            {
                clone.Values.Add(new BusinessItemLineValue { Key = value.Key, Value = value.Value, PropertyType = value.PropertyType, Type = value.Type, NumericValue = value.NumericValue });
            }

            return clone;
        }

        /// <summary>
        /// Clones the line and the lines below it under new identifiers, their links pointed at the clones.
        /// </summary>
        /// <param name="saveOriginalReference">Each clone keeps the identifier of the line it came from.</param>
        /// <param name="isInBundleItem">The clones belong to a bundle item.</param>
        /// <param name="originalLineReference">The clone of this line.</param>
        public CustomList<BusinessItemLine> CloneHierarchyAndAssignNewIdentifiers(bool saveOriginalReference, bool isInBundleItem, out BusinessItemLine originalLineReference)
        {
            List<BusinessItemLine> sources = new List<BusinessItemLine> { this };
            sources.AddRange(Repository.GetLineDescendants(this));

            Dictionary<string, string> mapping = new Dictionary<string, string>();
            CustomList<BusinessItemLine> clones = new CustomList<BusinessItemLine>();
            foreach (BusinessItemLine source in sources)
            {
                BusinessItemLine clone = source.CloneAndAssignNewIdentifiers();
                clone.OriginalIdentifier = saveOriginalReference ? source.Identifier : null;
                clone.IsInBundleItem = isInBundleItem;
                mapping[source.Identifier] = clone.Identifier;
                clones.Add(clone);
            }

            foreach (BusinessItemLine clone in clones)
            {
                string identifier = clone.Identifier;
                clone.RefreshIdentifiers(mapping);
                clone.Identifier = identifier;
            }

            originalLineReference = clones[0];
            return clones;
        }

        private static string NewIdentifier()
        {
            return "BILN." + Counter.NextValue(IdentifierCounterName);
        }

        private static string Map(Dictionary<string, string> mapping, string identifier)
        {
            string mapped;
            return identifier != null && mapping.TryGetValue(identifier, out mapped) ? mapped : identifier;
        }
    }
}
