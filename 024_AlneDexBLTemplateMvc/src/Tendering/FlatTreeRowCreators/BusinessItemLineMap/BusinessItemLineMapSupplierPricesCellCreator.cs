/*
 * Holds static predicates that sort property types of a business item by unit of measure, packing
 * flag and place in the packaging structure, together with the state that configures the
 * supplier-price cell creator. The state includes the supplier's column data, an options column,
 * evaluation text, edit flags and decimal-place nodes. The predicates are stateless, so every
 * instance of the serializable class shares them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// Predicate for if the unit of the alternative item is the unit of the base item
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitEqualBaseItemUnit = delegate (PropertyTypeBase propertyTypeBase)
        {
            // A property type that is not a unit yields false. A unit yields true only when its
            // symbol matches the symbol on the basic item's property type of the same name; for
            // example, an alternative in "kg" against a base in "kg" gives true.
            if (propertyTypeBase is UnitPropertyType)
            {
                UnitPropertyType unitPropertyType = (UnitPropertyType)propertyTypeBase;

                // The basic item's property is looked up by name and cast to a unit type, so that
                // entry must exist and be a unit property type.
                return unitPropertyType.UnitSymbol == (((UnitPropertyType)unitPropertyType.BusinessItem.BasicItem.PropertyTypes[unitPropertyType.PropertyTypeName]).UnitSymbol);
            }
            else
                return false;
        };

        /// <summary>
        /// Predicate for Unit of Measure
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasure = delegate (PropertyTypeBase propertyTypeBase)
        {
            // The cast is reached only after the meta-model check passes, because &&
            // short-circuits, so non-unit property types return false without being cast.
            return (propertyTypeBase.MetaModelPropertyType == AlneDex.BusinessItemLibrary.MVC.BusinessItemMetaModel.BusinessItemTypeUnitOfMeasure) &&
                    (!((UnitPropertyType)propertyTypeBase).IsPacking);
        };

        /// <summary>
        /// Predicate for Unit of measure and has packing properties
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasureHasPacking = delegate (PropertyTypeBase propertyTypeBase)
        {
            // This is the packing counterpart of the unit-of-measure test: the same meta-model
            // type, but IsPacking must be true.
            return (propertyTypeBase.MetaModelPropertyType == AlneDex.BusinessItemLibrary.MVC.BusinessItemMetaModel.BusinessItemTypeUnitOfMeasure) &&
               (((UnitPropertyType)propertyTypeBase).IsPacking);
        };

        /// <summary>
        /// Predicate for Unit of measure and doesnt has packing properties
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasureHasNoPacking = delegate (PropertyTypeBase propertyTypeBase)
        {
            // This applies the same test as IsUnitOfMeasure, so the two predicates accept exactly
            // the same property types.
            return (propertyTypeBase.MetaModelPropertyType == AlneDex.BusinessItemLibrary.MVC.BusinessItemMetaModel.BusinessItemTypeUnitOfMeasure) &&
                (!((UnitPropertyType)propertyTypeBase).IsPacking);
        };

        /// <summary>
        /// Predicate for Multi packs Quantity
        /// </summary> 
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasureMultipackQuantity = delegate (PropertyTypeBase propertyTypeBase)
        {
            // This accepts a packing quantity whose parent is a packaging structure at the top
            // level, meaning the structure itself has no parent property type.
            return UnitPropertyType.BusinessItemTypePackingQuantity == propertyTypeBase.MetaModelPropertyType && ((ValuePropertyType<short?>)propertyTypeBase).Parent.Type == UnitPropertyType.BusinessItemTypePackagingStructure && ((ValuePropertyType<short?>)propertyTypeBase).Parent.ParentPropertyType == null;
        };

        /// <summary>
        /// Predicate for Quantity of Packing Immediate Inferior 
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasureQuantityPackInferiorInner = delegate (PropertyTypeBase propertyTypeBase)
        {
            // This differs from the multipack test only in requiring a parent property type on the
            // structure, so it matches quantities of nested, inner packs.
            return UnitPropertyType.BusinessItemTypePackingQuantity == propertyTypeBase.MetaModelPropertyType && ((ValuePropertyType<short?>)propertyTypeBase).Parent.Type == UnitPropertyType.BusinessItemTypePackagingStructure && ((ValuePropertyType<short?>)propertyTypeBase).Parent.ParentPropertyType != null;
        };

        /// <summary>
        /// Predicate for PackingUnit
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasureUrPackingUnit = delegate (PropertyTypeBase propertyTypeBase)
        {
            // The cast comes before the comparison, so any argument that is not a unit property
            // type throws an InvalidCastException instead of returning false.
            return ((UnitPropertyType)propertyTypeBase).MetaModelPropertyType == UnitPropertyType.BusinessItemTypePackingUnit;
        };

        /// <summary>
        /// Predicate for Packing Symbol
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasurePackingSymbol = delegate (PropertyTypeBase propertyTypeBase)
        {
            // The cast comes first here as well, so this predicate assumes its argument is a unit
            // property type.
            return ((UnitPropertyType)propertyTypeBase).MetaModelPropertyType == UnitPropertyType.BusinessItemTypePackingSymbol;
        };
        /// <summary>
        /// Predicate for Packing Type
        /// </summary>
        private static readonly Predicate<PropertyTypeBase> IsUnitOfMeasurePackingType = delegate (PropertyTypeBase propertyTypeBase)
        {
            // It compares against the packaging type, not the packing type, and likewise requires
            // a unit property type argument.
            return ((UnitPropertyType)propertyTypeBase).MetaModelPropertyType == UnitPropertyType.BusinessItemTypePackagingType;
        };

        /// <summary>
        /// Being private, this flag can only be set from within the class itself.
        /// </summary>
        private bool SupplierHasExtraOrAlternativeItems
        {
            get;
            set;
        }

        public BusinessItemLineMapOptionsCellCreator OptionsColumn
        {
            get;
            set;
        }

        public string BusinessItemConfigName { get; set; }

        public BusinessItemLineByOwnerModelValueNode SupplierColumnData { get; set; }

        public string Evaluation { get; set; }

        public BooleanValueNode AcceptComposedResult { get; set; }

        public bool EditableContent { get; set; }

        public bool IsMapInEdition { get; set; }

        /// <summary>
        /// The nullable bool leaves a third state, null, apart from true and false.
        /// </summary>
        private bool? UseLeadTime { get; set; }

        /// <summary>
        /// The decimal places are held as value nodes rather than plain numbers.
        /// </summary>
        public Int16ValueNode TotalDecimalPlaces { get; set; }

        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        public BooleanValueNode HasFullItem { get; set; }
    }
}
