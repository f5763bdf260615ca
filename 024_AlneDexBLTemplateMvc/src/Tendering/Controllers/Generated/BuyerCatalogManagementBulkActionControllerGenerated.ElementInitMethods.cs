/*
 * Lazily builds one branch of a controller's view element tree: a grid row holding one cell, which
 * holds a change-paging-style link and a result list. Each Initialize method returns at once if
 * its backing field is already set; otherwise it creates the element, sets Controller, Id and
 * ParentElement, stores it in the field, then calls the child initializers and adds their fields
 * to its collection. Because children read their parent's field as ParentElement, each parent
 * stores itself before initializing children, and the row expects
 * _tblMainTableTrRowMiddleTdCell1TblForm to be set already. The link is given a label, a
 * visibility delegate, a new-window flag and an Ajax POST click trigger for the ChangePagingStyle
 * action.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller BuyerCatalogManagementBulkActionController
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel> {

        #region Element InitMethods

        // Table element
        #region Name: TblMain - Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Repeated calls skip the whole block, so the row and its cell are each built only
            // once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                elem.Controller = this;
                elem.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                elem.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The field is set before the cell is initialized because the cell reads this
                // field as its ParentElement; moving this after the cell call would leave the cell
                // with a null parent on first build.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = elem;

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The cell initializer fills its field rather than returning a value, so the
                // following Add uses whatever that field holds after the call.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element(); 
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        #region Cell Elements

        //Column element
        #region Name: TblMain - Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null check lets this run safely after the row has already triggered it, for
            // example if it is called directly later.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null) 
            {
                var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                elem.Controller = this;
                elem.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                elem.CssClass = "SingleTD";
                elem.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // Stored before the children are built because the link reads this field as its
                // ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = elem;

                // Child order in this collection follows the Add calls: link first, then result
                // list.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        #endregion

        #endregion Cell Elements
        #endregion Name: TblMain - Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow

        #region Internal Elements

        // Link element
        #region Name: LnkMavLinkChangePaginStyle - Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One label instance holds the literal text and a second dotted key string, and is
                // shared as HelpText, Title and Text below.
                var label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Change paging style", @"ReferenceData.Views.GlobalTranslations.ChangePagingStyle");
      
                var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle");
                elem.Controller = this;
                elem.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle";
				// The delegate always returns false, so the link reports itself as not visible
				// whenever IsVisible is evaluated.
				elem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() 
				{ 
					return false;  
				});              
                elem.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                elem.HelpText = label;
                elem.Title = label;

                elem.Text = label;
                // Also fixed to false, so the link never asks to open in a new window.
                elem.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(delegate() 
				{ 
					return false;  
				});   

                // Stored before the attribute and trigger steps, which reach the link through this
                // field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = elem;
                #region Set Attribute Sentence Values
                // Runs only when Text is a StringFormatValueWrapper; with the label assigned
                // above, that depends on how StringValueWrapper relates to that type.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			    {
					var senetenceValuesClone = new System.Collections.Generic.List<object>();
					var lblFormatString = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var lblFormatValue in lblFormatString.Values)
                    {
                        // Each format value becomes an object with an empty DisplayText; a value
                        // without HasValue becomes an empty string, so the list keeps one entry
                        // per value in the same order.
                        senetenceValuesClone.Add(new { DisplayText = string.Empty, Value = lblFormatValue.HasValue ? lblFormatValue.Value : string.Empty });
                    }

                    // The list is serialized for HTML attribute use and stored under
                    // data-sentencevalues on the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(senetenceValuesClone);
			    }	
                #endregion
		        
                #region Initialize MvcViewElementTrigger Items
                // The link's existing OnClick collection is taken so the trigger can be appended
                // to it.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                {
                    //On Click
                    var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1.AreaName = AREA_NAME;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1.ControllerName = "BuyerCatalogManagementBulkAction";
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1.ActionName = "ChangePagingStyle";
                    // Together with BlockForm and the POST verb set below, the click is described
                    // as an Ajax POST that blocks the form while it runs.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1.UseAjax = true;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1.BlockForm = true;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1.Method = System.Web.Mvc.HttpVerbs.Post;

                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleActionClickElement1);
                    // Passes the service action key in Controller.Action form together with the
                    // link element.
                    this.GetServiceActionConfiguration(new[] { "BuyerCatalogManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                }
                
                #endregion
            }
        }
		#endregion

		#endregion Internal Elements
        #endregion Element InitMethods
    }
}

#pragma warning restore 1591
