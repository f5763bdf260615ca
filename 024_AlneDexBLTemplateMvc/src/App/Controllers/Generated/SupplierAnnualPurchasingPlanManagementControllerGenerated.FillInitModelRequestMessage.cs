/*
 * Part of an abstract MVC controller that supplies small helpers for building its view. It
 * includes an empty virtual hook for filling the initialization request, the set of toolbar items
 * the controller recognizes, and label helpers. Two option factories turn year and search-for
 * value nodes into dropdown options, each compared against the matching selection stored on the
 * model.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.DataSources.Collections;
using Fenlalio.CommonLibrary.MvcLib.DataSources.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBases;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<Models.SupplierAnnualPurchasingPlanManagementModel>
	{
        /// <summary>
        /// Does nothing here; a derived controller can override it to add values to the request
        /// message.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Services.Contracts.App.InitSupplierAnnualPurchasingPlanManagementModelRequestMessage req)
        {
        }
        /// <summary>
        /// Toolbar actions this controller recognizes; GetSelectedToolBarItem reports them as a
        /// nullable value of this enum.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
				ClosePopUp
        }
		protected SupplierAnnualPurchasingPlanManagementControllerGenerated() : base()
		{
		}

        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// The returned wrapper holds only folderLabel; folderName does not affect the result.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private INode GetSelectedYearNode()
        {
            return Model.SelectedYear;
        }

        /// <summary>
        /// Text and Value both come from the same node. Selected is true only when the model has a
        /// year and it equals this item's value, so a null model year leaves every option
        /// unselected.
        /// </summary>
        private MVCViewOption CreateYearOption(Int32ValueNode itemYearSelect)
        {
            return new MVCViewOption(null)
			{
				Text = itemYearSelect, Value = itemYearSelect, Selected = Model.SelectedYear.HasValue && Model.SelectedYear.Value.Equals(itemYearSelect.Value)
			};
        }

        private INode GetSelectedSearchForNode()
        {
            return Model.SelectedSearchFor;
        }

        /// <summary>
        /// The option key is the prefix plus the enum member name. The text shows that name, while
        /// the submitted value is its integer, so a member whose underlying value is 3 posts "3".
        /// </summary>
        private MVCViewOption CreateSearchForOption(AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNode itemSearchForSelect)
        {
            return new MVCViewOption("Community.App.SupplierSearchFor." + itemSearchForSelect.Value.ToString())
			{
				Text = new StringValueWrapper(itemSearchForSelect.Value.ToString()), Value = new StringValueWrapper(((int)
				itemSearchForSelect.Value.Value).ToString()), Selected = Model.SelectedSearchFor.HasValue && 
				Model.SelectedSearchFor.Value.Equals(itemSearchForSelect.Value)
			};
        }

        /// <summary>
        /// Returns false in every case, as do the four helpers that follow.
        /// </summary>
        private static bool AlwaysFalse1()
        {
            return false;
        }

        private static bool AlwaysFalse2()
        {
            return false;
        }

        private static bool AlwaysFalse3()
        {
            return false;
        }

        private static bool AlwaysFalse4()
        {
            return false;
        }

        private static bool AlwaysFalse5()
        {
            return false;
        }

        /// <summary>
        /// Like GetFolderLabel, it wraps folderLabel and does not use folderName.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelText(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
	}
}
