
/*
 * Builds, on demand, part of the element tree for the TSA provider bulk-action view: the Print and
 * Set Default toolbar buttons, a Close button, a Cancel back-link, and the middle table row with
 * its first cell. Each method checks its backing field for null, creates the element once with its
 * id, shared label wrapper, parent and visibility rule, then attaches click behaviour.
 * Server-bound buttons post the result grid's multi-selection together with the model's
 * perspective and init action. The row and cell methods call their child's initializer before
 * adding that child's field, so the child exists by the time it is added.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
    {
        /* TSAProviderManagementBulkAction.MainTable.RowTop.Cell1.PerpectiveFolders.TopPrintElementInitialize method */
        /// <summary>
        /// Method that initializes the MainTable.RowTop.Cell1.PerpectiveFolders.TopPrint element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopPrintElement()
        {
            // The null check makes repeat calls do nothing, so a second call keeps the existing
            // button and does not add a second click trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // visible label always show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Print");
                // IsVisible is a delegate evaluated when read, so the button appears only while
                // Model.CurrentPerspective equals Print at that moment, not at construction time.
                // ParentElement is assigned here, but this method does not add the button to the
                // parent's children.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopPrint", CssClass = "btn btn-secondary btn-sm", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Print)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpTextString, Title = helpTextString, Text = helpTextString };
                // The branch runs only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var formatValueWrapperSentenceValues = new System.Collections.Generic.List<object>();
                    var formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry, in order, with an empty key; a value
                    // whose HasValue is false becomes an empty string, e.g. values (v1, unset)
                    // give [{key:"",value:v1},{key:"",value:""}].
                    foreach(var valueWrapper in formatValueWrapper.Values)
                    {
                        formatValueWrapperSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit inside the attribute value.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValueWrapperSentenceValues);
                }
                // On click the form is blocked and an Ajax POST goes to PrintTSAProviders with
                // three arguments: the multi-selection of the result grid, whose id GetId
                // resolves, plus the perspective and init action. Those two are converted to
                // strings now, so a later change to Model does not change what is posted, unlike
                // IsVisible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "TSAProviderManagementBulkAction", ActionName = "PrintTSAProviders", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) } } });
                // Links the button to the service-action configuration under a key built from the
                // same controller and action names the trigger uses; renaming the action means
                // changing both places.
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "TSAProviderManagementBulkAction.PrintTSAProviders" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint);
            }
        }

        /* TSAProviderManagementBulkAction.MainTable.RowTop.Cell1.PerpectiveFolders.TopSetDefaultElementInitialize method */
        /// <summary>
        /// Method that initializes the MainTable.RowTop.Cell1.PerpectiveFolders.TopSetDefault element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopSetDefaultElement()
        {
            // As with Print, the null check keeps this method from building the button or adding
            // its trigger twice.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault == null)
            {
                // The shared wrapper gives label, title and help text the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Set Default Provider");
                // This button appears only while Model.CurrentPerspective equals SetDefault; the
                // delegate re-reads the model each time visibility is asked.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault", CssClass = "btn btn-secondary btn-sm", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.SetDefault)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpTextString, Title = helpTextString, Text = helpTextString };
                // Same sentence-values handling as the Print button; it runs only for a format
                // wrapper.
                if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var formatValueWrapperSentenceValues = new System.Collections.Generic.List<object>();
                    var formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // One empty-keyed entry per format value, with unset values written as empty
                    // strings.
                    foreach(var valueWrapper in formatValueWrapper.Values)
                    {
                        formatValueWrapperSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The serialized list is stored in the data-sentencevalues attribute of this
                    // button.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValueWrapperSentenceValues);
                }
                // Posts by Ajax to SetDefaultTSAProviders with the same grid selection,
                // perspective and init action arguments as Print, and blocks the form while the
                // request runs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "TSAProviderManagementBulkAction", ActionName = "SetDefaultTSAProviders", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) } } });
                // The configuration key repeats the controller and action names used in the
                // trigger.
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "TSAProviderManagementBulkAction.SetDefaultTSAProviders" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault);
            }
        }

        /* TSAProviderManagementBulkAction.MainTable.RowTop.Cell1.PerpectiveFolders.ClosePopUpElementInitialize method */
        /// <summary>
        /// Method that initializes the MainTable.RowTop.Cell1.PerpectiveFolders.ClosePopUp element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The null check makes this method run its body at most once while the field stays
            // set.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Close");
                // This button has no CssClass, unlike the two toolbar buttons. Visibility is
                // worked out on each read: when the popup flag is true the button shows and
                // IsSupportController is not consulted; otherwise the support-controller flag
                // decides.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpTextString, Title = helpTextString, Text = helpTextString };
                // Sentence values are written only if Text is a format wrapper.
                if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var formatValueWrapperSentenceValues = new System.Collections.Generic.List<object>();
                    var formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Unset values map to empty strings, and each entry has an empty key.
                    foreach(var valueWrapper in formatValueWrapper.Values)
                    {
                        formatValueWrapperSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValueWrapperSentenceValues);
                }
                // The click runs the client-side CloseModalSupportView function rather than a
                // server action, so this method makes no service-action configuration call.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /* TSAProviderManagementBulkAction.MainTable.RowTop.Cell1.PerpectiveFolders.BackElementInitialize method */
        /// <summary>
        /// Method that initializes the MainTable.RowTop.Cell1.PerpectiveFolders.Back element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The null check keeps the link and its redirect trigger from being built twice.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The "Cancel" wrapper is shared by the link's help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper altTextString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
                // OpenInNewWindow is a delegate that returns false on every read, so the link
                // opens in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Tsaproxy.TSAProviderManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = altTextString, Title = altTextString, Text = altTextString, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false) };
                // The attribute is written only when Text is a format wrapper.
                if((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var formatValueWrapperSentenceValues = new System.Collections.Generic.List<object>();
                    var formatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Entries keep the order of the format values, with empty keys and empty
                    // strings for unset values.
                    foreach(var valueWrapper in formatValueWrapper.Values)
                    {
                        formatValueWrapperSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The serialized entries go into the link's data-sentencevalues attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValueWrapperSentenceValues);
                }
                // The Referer delegate reads Model.PreviousContextUrl when the trigger runs, not
                // when it is built; FallBackAction names TSAProviderManagement Index in the same
                // area as the other target.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "TSAProviderManagement", ActionName = "Index" } });
                // The configuration key matches the fallback action, TSAProviderManagement.Index.
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() { "TSAProviderManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        /* TSAProviderManagementBulkAction.MainTable.RowMiddleElementInitialize method */
        /// <summary>
        /// Method that initializes the MainTable.RowMiddle element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // The row and its cell are created only while the row field is still null.
            if (_tblMainTableTrRowMiddle == null)
            {
                // The cast picks the constructor overload that takes a string and passes no value.
                // The row starts with an empty Cells collection, which the next two steps fill.
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this, Id = @"tblMainTable_trRowMiddle", ParentElement = _tblMainTable, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() { } };
                // The row field is assigned on the line above, so the cell built here can take it
                // as its ParentElement; calling this before that assignment would give the cell a
                // null parent.
                InitializeMainTableRowMiddleCell1Element();
                // Adding after the initializer call means the cell field is already set on the
                // first pass.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /* TSAProviderManagementBulkAction.MainTable.RowMiddle.Cell1ElementInitialize method */
        /// <summary>
        /// Method that initializes the MainTable.RowMiddle.Cell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The null check means the form is initialized and added to this cell only once.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                // The cell's parent is read from _tblMainTableTrRowMiddle, so the row must be
                // assigned before this runs, as InitializeMainTableRowMiddleElement arranges;
                // ChildElements starts empty.
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() { } };
                // The form initializer runs first so that _tblMainTableTrRowMiddleTdCell1TblForm
                // holds an element when it is added on the next line.
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
