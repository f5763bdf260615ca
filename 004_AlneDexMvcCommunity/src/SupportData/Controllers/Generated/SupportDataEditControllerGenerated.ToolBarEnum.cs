/*
 * Helper callbacks for a support-data edit form: they report the selected toolbar item, wrap
 * folder labels, derive nullable flags from the model's current perspective (Create, Update or
 * View), build options for a multi-language list and two enum dropdowns, and return stored view
 * elements. Many of these read Model.CurrentPerspective or Model.CurrentData, so Model must be
 * populated before they run. The option builders compare each candidate with the model's current
 * value to set Selected.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using System;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel>
	{
		protected enum ToolBarEnum
		{
            Back, Create, Update, Edit, ClosePopUp
        }

        /// <summary>
        /// The nullable return type lets the caller represent the case where no toolbar item is
        /// selected.
        /// </summary>
        private ToolBarEnum? selectedToolBarItem() 
		{ 
			return GetToolBarSelectedItem() ; 
		 } 

        /// <summary>
        /// Only the label is wrapped, so the folder name argument has no effect on the result.
        /// </summary>
        private static IValueWrapper<string> folder(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// True only in the Create perspective; the comparison always yields a value, so null is
        /// never returned.
        /// </summary>
        private bool? disabled()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Create;
        }

        private bool? disabled1()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Update;
        }

        private bool? disabled2()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.View;
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode multiLanguageSelected()
        {
            return Model.MultiLanguageSelected;
        }

        /// <summary>
        /// Text and Value are both set from the same node. Selected is true only when the model has
        /// a multi-language value equal to this node's value, so with no value no option is marked.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption itemMultiLanguageSelect(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemMultiLanguageSelect)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption((string)null)
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) 
            };
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode typeDdlOptions()
        {
            return Model.CurrentData.Value.Type;
        }


        /// <summary>
        /// The view option gets a resource key made of a fixed prefix plus the enum member name,
        /// Text gets the member name, and Value gets its underlying integer as a string. For
        /// example, a member whose numeric value is 2 posts "2". Selected matches only when the
        /// model's Type has a value equal to this member.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption itemSupportDataType(SupportDataTypeValueNode itemSupportDataType)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.SupportData.SupportDataType."+itemSupportDataType.Value.ToString())
            {
                Text = new StringValueWrapper((itemSupportDataType.Value.ToString())),
                Value = new StringValueWrapper((((int)itemSupportDataType.Value.Value).ToString())),
                Selected = Model.CurrentData.Value.Type.HasValue && Model.CurrentData.Value.Type.Value.Equals((itemSupportDataType.Value))
            };
        }
        
        /// <summary>
        /// Textarea description
        /// </summary>
        /// <returns>Text</returns>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getTxaDescription()
        {
            return _txaDescription;
        }
        
        /// <summary>
        /// Tipo
        /// </summary>
        /// <returns>SelectList</returns>
        private MVCViewElement getSelSupportDataType()
        {
            return _selSupportDataType;
        }

        private INode typeDdlOptions1()
        {
            return Model.CurrentData.Value.AccessType;
        }

        /// <summary>
        /// Works like the SupportDataType option builder, but uses the access-type resource prefix
        /// and compares against Model.CurrentData.Value.AccessType.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption itemSupportDataAccessType(SupportDataAccessTypeValueNode itemSupportDataAccessType)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.SupportData.SupportDataAccessType." + itemSupportDataAccessType.Value.ToString())
            {
                Text = new StringValueWrapper((itemSupportDataAccessType.Value.ToString())),
                Value = new StringValueWrapper((((int)itemSupportDataAccessType.Value.Value).ToString())),
                Selected = Model.CurrentData.Value.AccessType.HasValue && Model.CurrentData.Value.AccessType.Value.Equals((itemSupportDataAccessType.Value))
            };
        }
        
        /// <summary>
        /// Access Type
        /// </summary>
        /// <returns>SelectList</returns>
        private MVCViewElement getSelSupportDataAccessType()
        {
            return _selSupportDataAccessType;
        }

		/// <summary>
        ///Disabled Expression
        /// </summary>
		private bool? _disabled()
		{
			// Object Equals boxes both enum values and compares them, so this is true only in the
			// View perspective.
			return Equals(SupportDataEditPerspectiveEnum.View, Model.CurrentPerspective);
		}

		// hide disable input
		private static bool disabledSelSupportDataType()
		{
			return false;
		} 

		/// <summary>
        ///Disabled Expression
        /// </summary>
		private bool? _disabled1()
		{
			// This is the negation of _disabled, so it is true in every perspective except View.
			return !Equals(SupportDataEditPerspectiveEnum.View, Model.CurrentPerspective);
		}

		// hide disable input
		private static bool disabledTxaDescription()
		{
			return false;
		} 

		/// <summary>
		/// True for Create or Update; false for View or any other perspective value.
		/// </summary>
		private bool? disabled6()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Create || Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Update;
        }

        /// <summary>
        /// Like folder, it ignores the folder name and returns the wrapped label.
        /// </summary>
        private static IValueWrapper<string> folder1(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Gives the same result as disabled(): true only in Create.
        /// </summary>
        private bool? disabled3()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Create;
        }

        /// <summary>
        /// Gives the same result as disabled1(): true only in Update.
        /// </summary>
        private bool? disabled4()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.Update;
        }

        /// <summary>
        /// Gives the same result as disabled2(): true only in View.
        /// </summary>
        private bool? disabled5()
        {
            return Model.CurrentPerspective == SupportDataEditPerspectiveEnum.View;
        }
    }
}
