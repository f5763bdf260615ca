/*
 * Customizes a generated bulk-action controller for searching evaluation systems, so that the
 * associated-market filter and grid column appear only for users who may associate markets.
 * UserCanAssociateMarkets is the shared switch: it is true when a session setting is active or the
 * user is in administrator mode. InitializeAssociatedMarketCodeElement builds the market dropdown
 * once from the references service and stores it in _selAssociatedMarketCode. The search widget
 * then places that dropdown into its first empty bottom slot, or removes the slot, and the search
 * button reads the dropdown through a lambda. The widget step copies the field's value at that
 * moment, so the dropdown must be built first. FillQueryParameters adds admin mode, the
 * deactivation flag and the language to the base search parameters.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.ModelUpdaters;
using AlneDex.Mvc.Reftab.Translator.Models;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements.Elements.WidgetElements;
using Fenlalio.BI.MvcLib.ViewElements.Layout;
using Fenlalio.BI.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers{
	/// <summary>
	/// Each override below runs the generated base initialization first, where it has one, and then
	/// adjusts the elements that the base created.
	/// </summary>
	public class EvaluationSystemManagementBulkActionController : EvaluationSystemManagementBulkActionControllerGenerated
    {
        #region Class Fields
		/// <summary>
		/// Null until InitializeAssociatedMarketCodeElement runs. After that the same instance is
		/// shared by the search widget slot, the search button argument and ViewData.
		/// </summary>
		protected MVCViewSelect _selAssociatedMarketCode;
        #endregion
        #region Overrides
        protected override void FillQueryParameters(EvaluationSystemSearchQueryParametersDataContract queryPrms)
        {
            // The base fills the generated criteria first, and the lines below then add values
            // that depend on the user context.
            base.FillQueryParameters(queryPrms);

            queryPrms.InAdminMode = CurrentUserContext.InAnAdministratorMode;
            // True only for a non-administrator in the Deactivate perspective. For example, an
            // administrator in Deactivate gets false, and a non-administrator in Deactivate gets
            // true.
            queryPrms.DeactivateAction = !CurrentUserContext.InAnAdministratorMode && Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate;
            queryPrms.Language = CurrentUserContext.CurrentLanguage;
        }
        public override void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();

            // When markets may be associated, the base grid is kept as it is. Otherwise both the
            // header and the row builder are replaced, so the header and cell counts stay equal.
            if (!UserCanAssociateMarkets())
            {
                // Headers are matched by their generated Id string, and a matching header is
                // removed in place.
                for (int i = 0; i < _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Count; i++)
                { 
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[i].Id == "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAssociatedMarketsCol")
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.RemoveAt(i);
                    }
                }

                // The row creator runs once for each item in Model.MatchingResult and receives the
                // row index. It builds every column of the base grid except the associated-markets
                // cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(Model.MatchingResult, (rowIdxResultList, item) =>
                {
                    MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    row.Controller = this;
                    // Rows take their visibility from the grid, so a hidden grid renders no
                    // visible rows.
                    row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                    MVCViewGridColumn colCheck = new MVCViewGridColumn(row);
                    colCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    colCheck.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    colCheck.CssClass = "GridSelectionCell";
                    row.Columns.Add(colCheck);

                    MVCViewCheckBox chkCheck = new MVCViewCheckBox();
                    // The Id gets the row index as a suffix so that each row's checkbox is unique,
                    // for example "..._chkCheck_3" for row 3. The Name is shared, so checked boxes
                    // post back under one key.
                    chkCheck.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                    chkCheck.IsVisible = BooleanValueWrapper.TRUE;
                    chkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // A box starts checked when this item's Id appears among the selected
                    // evaluation systems. If EvaluationSystemsSelected has no value, no box is
                    // checked.
                    chkCheck.IsChecked = Model.EvaluationSystemsSelected.HasValue && Model.EvaluationSystemsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                    chkCheck.Controller = this;
                    colCheck.Elements.Add(chkCheck);

                    MVCViewHidden hdfRowValue = new MVCViewHidden();
                    hdfRowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
                    hdfRowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
                    // Puts the row's evaluation system Id in a hidden field under one shared name,
                    // next to the checkbox in the same cell.
                    hdfRowValue.Value = item.Value.Id;
                    hdfRowValue.Controller = this;
                    colCheck.Elements.Add(hdfRowValue);

                    MVCViewGridColumn colName = new MVCViewGridColumn(row);
                    colName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    colName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    // The widths 30, 20, 20, 20 and 1 percent add up to 91%. The selection column
                    // has no width set.
                    colName.Width = new Unit("30%");
                    row.Columns.Add(colName);
                    // Cell contents come from the generated per-column initializers, so each cell
                    // is rendered the same way as in the base grid.
                    MVCViewSpan ctlName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultTemplateNameElement(colName, item, rowIdxResultList);
                    colName.Elements.Add(ctlName);
                    MVCViewGridColumn colDescription = new MVCViewGridColumn(row);
                    colDescription.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    colDescription.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    colDescription.Width = new Unit("20%");
                    row.Columns.Add(colDescription);
                    MVCViewSpan ctlDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(colDescription, item, rowIdxResultList);
                    colDescription.Elements.Add(ctlDescription);
                    MVCViewGridColumn colType = new MVCViewGridColumn(row);
                    colType.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
                    colType.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                    colType.Width = new Unit("20%");
                    row.Columns.Add(colType);
                    MVCViewSpan ctlType = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(colType, item, rowIdxResultList);
                    colType.Elements.Add(ctlType);
                    MVCViewGridColumn colActivationState = new MVCViewGridColumn(row);
                    colActivationState.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
                    colActivationState.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                    colActivationState.Width = new Unit("20%");
                    row.Columns.Add(colActivationState);
                    MVCViewSpan ctlActivationState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(colActivationState, item, rowIdxResultList);
                    colActivationState.Elements.Add(ctlActivationState);
                    MVCViewGridColumn colView = new MVCViewGridColumn(row);
                    colView.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                    colView.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                    colView.Width = new Unit("1%");
                    row.Columns.Add(colView);
                    MVCViewLink ctlView = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(colView, item, rowIdxResultList);
                    colView.Elements.Add(ctlView);
                    return row;
                });
            }
        }

        public override void InitializeAssociatedMarketCodeElement()
        {
            // The null guard makes later calls do nothing, so the service is queried and options
            // are built only once per controller instance.
            if (_selAssociatedMarketCode == null)
            {
	            //Define control
		        _selAssociatedMarketCode = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAssociatedMarketCode");
	            _selAssociatedMarketCode.Controller = this;
	            //Define control Properties
		        _selAssociatedMarketCode.Id = "txtAssociatedMarketCode";
		        _selAssociatedMarketCode.Name = "txtAssociatedMarketCode"; 
		        // The value node is read lazily from the model's search criteria, so the control
		        // reflects the criteria at render time.
		        _selAssociatedMarketCode.ValueNode = () => { return Model.SearchCriteria.Value.AssociatedMarketCode; };
		        _selAssociatedMarketCode.HelpText = new StringValueWrapper("");
		        _selAssociatedMarketCode.Title = new StringValueWrapper("");
				_selAssociatedMarketCode.LoadMSDropdownScript = false;
				_selAssociatedMarketCode.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
				_selAssociatedMarketCode.Options = new MVCViewElementCollection<MVCViewOption>();
                
                //Add Default Option
                _selAssociatedMarketCode.Options.Add(new MVCViewOption()
                {                
                    Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Global.MvcResources.SelectDefaultOptionText", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UiSentence)),  
                    Value = new StringValueWrapper("")                    
                });
    		    
                // Fetches all market references for the current user context. The using block
                // disposes of the service client after the call.
                MarketRefGetAllRequestMessage request = new MarketRefGetAllRequestMessage(CurrentUserContext);
                MarketRefGetAllResponseMessage response = new MarketRefGetAllResponseMessage();
                using (var client = new ReferencesServiceClient())
                {
                    response = client.MarketRefGetAll(request);
                }

                // A null response or a null QueryResult leaves the dropdown with only the default
                // option.
                if(response != null && response.QueryResult != null)
                {                    
                    foreach (var item in response.QueryResult.Items)
                    {
                        //Add Each Item as an Option
                        _selAssociatedMarketCode.Options.Add( new MVCViewOption()
                        {                        
                            Text = new StringValueWrapper(item.Name),
                            Value = new StringValueWrapper(item.MarketCode),
                            Selected = Model.SearchCriteria.Value.AssociatedMarketCode.HasValue && Model.SearchCriteria.Value.AssociatedMarketCode.Value == item.MarketCode
                        });
                    }
                }

                MVCViewElementNodeIdentifier lblIdentifier = null;
                // Ties the model's AssociatedMarketCode node to this control's name by giving the
                // node an identifier that carries the same Name.
                lblIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AssociatedMarketCode);
                lblIdentifier.Name = _selAssociatedMarketCode.Name;
                Model.SearchCriteria.Value.AssociatedMarketCode.NodeId = lblIdentifier;
                // This hard-coded label is also used as the visible text of the label element
                // below.
                lblIdentifier.Label = new StringValueWrapper("Associated Markets");

                MVCViewLabel lblAssociatedMarketCode = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAssociatedMarketCode");
                lblAssociatedMarketCode.Id = "AssociatedMarketCodeLabel";
                lblAssociatedMarketCode.Controller = this;
                lblAssociatedMarketCode.Text = lblIdentifier.Label;
                _selAssociatedMarketCode.AssociatedLabel = lblAssociatedMarketCode;

                // Exposes the dropdown to the view under the same key as its Name.
                ViewData["txtAssociatedMarketCode"] = _selAssociatedMarketCode;
            }
        }

        public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            // Looks for the first null entry among the bottom fields and treats it as the slot
            // reserved for the associated-market filter.
            for(var i = 0; i < _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Count; i++)
            {
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields[i] == null)
                {
                    if (UserCanAssociateMarkets())
                    {
                        // Stores the dropdown instance that exists at this moment. If it has not
                        // been built yet, the slot stays null.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields[i] = _selAssociatedMarketCode;
                    } else
                    {
                        // Removes the empty slot so that users who cannot associate markets do not
                        // see a blank field.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.RemoveAt(i);
                    }

                    // Stops after the first null slot. This also prevents the loop from continuing
                    // over indices that shifted after RemoveAt.
                    break;
                }
                
            }
            
        }

        public override void InitializeSearchButtonElement()
        {
            base.InitializeSearchButtonElement();
            // The cast requires the first click trigger to be a call-action trigger, and it throws
            // InvalidCastException otherwise.
            MVCViewElementCallActionTrigger clickAction = (MVCViewElementCallActionTrigger)_btnSearchButton.OnClick[0];
            for(int i = 0; i < clickAction.Arguments.Count; i++)
            {
                // Only the argument named "associatedMarketCode" is replaced, and the other search
                // arguments are left as the base created them.
                if(clickAction.Arguments[i].Name == "associatedMarketCode")
                {
                    clickAction.Arguments[i] = new MVCViewArgument()
                    {
                        Name = "associatedMarketCode",
                        Value = new MVCViewFormElementArgumentValue() { Element = () => { return _selAssociatedMarketCode; }, AddEncodeUri = true }
                    };
                }
            }
        }
        #endregion

        private bool UserCanAssociateMarkets()
        {
            // Either condition is enough on its own: an administrator can associate markets even
            // when the session setting is off.
            return CurrentUserContext.SessionResourceProvider.AssociateMarketsToEvaluationSystemsIsActive || CurrentUserContext.InAnAdministratorMode;
        }
    }
}
