/*
 * Builds view elements for the recognized-certificate management screen lazily, and each
 * initializer builds its element only while the backing field is still null. The save-search link
 * gets shared caption text and a click trigger. That trigger opens the Common/FolderEdit/Create
 * page in a modal dialog and calls back to this controller's SaveSearchAjax action. The callback
 * carries current model values and search form fields. The grid row initializer creates the row,
 * asks the cell initializer to fill its cell field, and then adds that cell, so the sibling
 * initializers must run in that order.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    
    
    /// <summary>
    /// Represents the base class for all generated controllers for RecognizedCertificateManagement
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
    {
        
        #region Methods
        
        /// <summary>
        /// Initializes MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch with default values
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes this initializer idempotent: once the link exists, later calls
            // return without touching it or adding a second click trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _gen_cast_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // ParentElement is read from the buttons cell field at this moment, so that field
                // should be initialized first or the link is created with a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_" +
                        "tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnk" +
                        "SaveSearch")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = _gen_cast_0,
                            Title = _gen_cast_0,
                            Text = _gen_cast_0,
                            OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                                    // Wrapped in a delegate, so the value is produced each time
                                    // OpenInNewWindow is read; as written it is always false.
                                    return false;
                                }),
                        };
                // This branch runs only when Text holds a format wrapper; the values of its
                // placeholders are then exposed to the page as an HTML attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // Collects one entry per format value, in the same order as _val.Values.
                    System.Collections.Generic.List<object> listOfValues = new System.Collections.Generic.List<object>();
                    // The cast uses `as` after the `is` check above, so _val is non-null here.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _val = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Iterates the format wrapper's value wrappers, in order.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> file in _val.Values)
                    {
                        // Each entry gets an empty key, and a wrapper without a value becomes an
                        // empty string. For example, values "A" and an unset wrapper give [("",
                        // "A"), ("", "")].
                        listOfValues.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(file)).HasValue ? file.Value : string.Empty));
                    }
                    // The list is serialized to JSON suitable for an HTML attribute and stored as
                    // data-sentencevalues on the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
                }
                // The click trigger opens a page inside a modal dialog instead of navigating the
                // current page.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger _gen_val_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                // Names the dialog container "CreateModal"; other triggers using the same id would
                // target the same dialog.
                _gen_val_0.ModalDialogId = "CreateModal";
                // The dialog is 500 wide by 175 high, with scroll bars on the dialog and its
                // iframe, closable by Escape and by the modal, and shown without a title.
                _gen_val_0.DialogHeight = 175;
                _gen_val_0.DialogWidth = 500;
                _gen_val_0.ScrollBar = true;
                _gen_val_0.EscClose = true;
                _gen_val_0.ModalClose = true;
                _gen_val_0.ShowTitle = false;
                _gen_val_0.IframeScrollBar = true;
                // Area, controller and action together pick the page loaded in the dialog: Create
                // on FolderEdit in the Common area.
                _gen_val_0.AreaName = "Common";
                _gen_val_0.ControllerName = "FolderEdit";
                _gen_val_0.ActionName = "Create";
                // The callback URL points to this controller's SaveSearchAjax action in AREA_NAME.
                // It is built from Model.ModelKey.Value right now, so Model and its key must be
                // set before this initializer runs.
                _gen_val_0.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "RecognizedCertificateManagement", "SaveSearchAjax", false);
                // Two kinds of argument are mixed here. Values wrapped in StringValueWrapper are
                // converted with ToString now, so they hold the model state from initialization
                // time. Form-element arguments hold lambdas that read the field only when invoked,
                // so those elements may still be null at this point. displayAdvancedParams is a
                // literal jQuery expression, with AvoidEncode set, that checks whether
                // #trAdvancedSearchParams is visible. orderParam unwraps SearchCriteria as a value
                // node and takes OrderParam from its Value.
                _gen_val_0.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // perspective, initAction, the paging values and searchExecuted
                                // come from the model and are fixed strings once this line runs,
                                // so later model changes do not reach this trigger.
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._txtAllWords2SearchAdvanced,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                        AvoidCommas = true,
                                    },
                                AvoidEncode = true,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "orderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateSearchQueryQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value.OrderParam.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "reference",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._txtReference,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._txtName,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "certificateType",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selCertificateType,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "registerCompany",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selRegisterCompany,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "registerUser",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selRegisterUser,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "authenticateUser",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selAuthenticateUser,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "signDocuments",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selSignDocuments,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "signDocumentsWithRepresentation",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selSignDocumentsWithRepresentation,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "dataEncryption",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selDataEncryption,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "lastChangeDateFrom",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._dtmbLastChangeDateFrom,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "lastChangeDateTo",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._dtmbLastChangeDateTo,
                                    },
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "state",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = ()=>this._selState,
                                    },
                            },
                        });
                // The trigger is attached only inside the null guard, so each link instance
                // receives it once.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(_gen_val_0);
                // Passes the link together with the key "FolderEdit.Create", which names the same
                // controller and action that the dialog opens.
                base.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Initializes MainTable_trRowMiddle_tdCell1_tblForm_trGridRow with default values
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // This guard also makes the method idempotent: the row, its cell collection and the
            // added cell are created only on the first call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                // The row is parented to whatever the form table field holds now, so the form
                // table should be initialized before this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                        };
                // The cell collection must exist before the Add below, because Cells is assigned
                // here and nowhere else in this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs before the Add so that the cell field has been filled.
                // Swapping the two lines would add whatever the field held before, which could be
                // null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds the cell that the initializer above stored in its field, making it the
                // row's cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
