/*
 * Builds, on first use, the view elements of the civil-liability percentage row of the procedure
 * edit form: a radio button bound to the civil-liability percentage check of the current request's
 * financial settings, and a three-column cell holding a numeric box. Each initializer checks its
 * cached field for null, creates and configures the element once, links it to a parent through
 * ParentElement and registers it by key with AddViewElementInstance. Parent fields are read when
 * the child is created, so a parent that is still null at that moment stays null on the child.
 * Clicking the radio button posts back to the CivilLiabilityPercentageChanged action.
 */
using System.Collections.Generic;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DB;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Community;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Settings;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Tendering.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.Marketplace.Settings;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.MVC;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Runtime.ConstrainedExecution;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts.Helpers;
using System.Net.Sockets;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Enums;
using ProcedureEditModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Fields (generated)

		/// <summary>
		/// These protected fields cache the row's elements; null means an element has not been
		/// built yet, and the initializers below test exactly that.
		/// </summary>
		protected MVCViewTableRow _trCivilLiabilityPercentageRow = null;
		protected MVCViewTableCell _tdCivilLiabilityPercentageRBCell = null;
		protected MVCViewRadioButton _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB = null;
		protected MVCViewTableCell _tdCivilLiabilityPercentageFieldCell = null;
		protected MvcViewNumericBox _nbxCivilLiabilityPercentageField = null;

		#endregion

		#region Initialize


        public virtual void InitializeCivilLiabilityPercentageRBCellCivilLiabilityPercentageRBElement()
        {
            // This guard makes repeated calls return without change, so the first instance and its
            // registered triggers are kept.
            if (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var title = new StringValueWrapper("% value of the offer");

                // IsEnabled is computed once, here, because && binds tighter than ?:. It reads as
                // (check enabled && expiry flag has a value) ? !flag : false. With the check
                // enabled and the flag null the result is false. With the flag false it is true.
                // With the flag true it is false.
                _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB")
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB",
                    Name = "CivilLiabilityPercentageRB",
                    ValueNode = delegate
                    {
                        // ValueNode is a delegate, so the bound check node is looked up from Model
                        // each time it is evaluated rather than captured now.
                        return ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck;
                    },
                    IsEnabled = ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdCivilLiabilityPercentageRBCell,
                    HelpText = title,
                    Title = title,
                    Text = title,
                    Value = new StringValueWrapper("true"),
                };

                // Only when the caption is a format wrapper are its placeholder values exposed to
                // the page, through the data-sentencevalues attribute.
                if (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var sentenceValue in (_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text as StringFormatValueWrapper).Values)
                    {
                        // Each entry gets an empty key, and a value without HasValue becomes an
                        // empty string, so the list keeps one entry per format value in the same
                        // order.
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click trigger targets this controller's own area and controller names. It
                // runs over Ajax with BlockForm set and BypassFormSubmit false, calling the
                // CivilLiabilityPercentageChanged action.
                _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CivilLiabilityPercentageChanged",
                    UseAjax = true,
                    BlockForm = true
                });

                // The checks short-circuit left to right, so each cast runs only after the request
                // and its financial settings are known to have values. The node is tagged only
                // when the check exists and is enabled.
                if (Model.CurrentRequest.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.HasValue && ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck != null && ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.IsEnabled)
                {
                    // The identifier is given the radio button's Id as its Name and is stored on
                    // the model node, which ties the model value back to this element.
                    var exampleModelNodeId = new MVCViewElementNodeIdentifier(((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck);

                    exampleModelNodeId.Name = "tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB";
                    ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).CivilLiabilityPercentageCheck.NodeId = exampleModelNodeId;
                }
                // The service action key uses the same action name as the click trigger, paired
                // with this radio button.
                this.GetServiceActionConfiguration(new List<string>
                {
                    "ProcedureEdit.CivilLiabilityPercentageChanged"
                }, _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB);
                // The registration key differs from the element's Id, so lookups through the
                // controller must use this key.
                this.AddViewElementInstance("CivilLiabilityPercentageRBCellCivilLiabilityPercentageRB", _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB);
            }
        }

        public virtual void InitializeCivilLiabilityPercentageFieldCellElement()
        {
            // Same once-only guard as the radio button; a second call leaves the existing cell and
            // its children untouched.
            if (_tdCivilLiabilityPercentageFieldCell == null)
            {
                _tdCivilLiabilityPercentageFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageFieldCell",
                    ParentElement = _trCivilLiabilityPercentageRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // The child collection is created before the numeric box is initialized, and the
                // box is added from its field only after
                // InitializeCivilLiabilityPercentageFieldElement returns, so that call has to stay
                // between the two.
                _tdCivilLiabilityPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCivilLiabilityPercentageFieldElement();
                _tdCivilLiabilityPercentageFieldCell.ChildElements.Add(_nbxCivilLiabilityPercentageField);
                // This assigns the same span of 3 that the initializer already set.
                this._tdCivilLiabilityPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
                // The cell is registered only after its child is added, so the registered instance
                // already holds the numeric box.
                this.AddViewElementInstance("CivilLiabilityPercentageFieldCell", _tdCivilLiabilityPercentageFieldCell);
            }
        }

		#endregion
	}
}
