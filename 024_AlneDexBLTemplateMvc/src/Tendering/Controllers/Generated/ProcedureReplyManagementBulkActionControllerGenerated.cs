
/*
 * Builds the view-side wiring for a bulk-action screen over procedure replies: a named argument
 * list for view actions, extra arguments stamped onto each toolbar folder, a breadcrumb trail and
 * the main search form. Most arguments come in two kinds: model values turned into strings when
 * the list is built, and form elements that are looked up later through lambdas. The breadcrumb,
 * its screen-code list and the main form are each cached in a field, built on the first call and
 * reused afterwards. The breadcrumb and the form are also published through ViewData so the view
 * can render them. The form must build its main table before adding it as a child.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Services.Contracts;
    
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        #region override
        /// <summary>
        /// Assembles every named argument the view's actions send back, mixing model snapshots,
        /// live form-element values and one client-side script literal. Model values such as
        /// PageNumber are read and turned into strings now, so a later change to the model is not
        /// reflected in a list already built. Form-element entries wrap a lambda that returns a
        /// field such as _txtName. C# reads that field only when the lambda runs, so the element
        /// may still be unset when this list is created and is picked up at evaluation time.
        /// </summary>
        MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Entry order here is the order of the collection. StartIndex and EndIndex are each
            // sent twice, under startIndex/startIdx and endIndex/endIdx, so both spellings carry
            // the same number. For example, StartIndex 20 gives "20" under both names.
            // displayAdvancedParams is a jQuery expression that the browser evaluates to true or
            // false, depending on whether the row trAdvancedSearchParams is visible. orderParam
            // casts SearchCriteria.Value to the reply search-parameters model, so a value of
            // another type makes the cast throw, and a null value makes the OrderParam read throw.
            return new MVCViewArgumentCollection { new MVCViewArgument
                                                        {
                                                            // perspective, initAction and docUniqueIdentifier
                                                            // are the same three values that
                                                            // OnPageToolBarInitialize copies onto each toolbar
                                                            // folder. Unlike the others, docUniqueIdentifier is
                                                            // passed as the model's object without a string
                                                            // wrapper.
                                                            Name = "perspective" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.CurrentPerspective).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "initAction" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.InitAction).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "docUniqueIdentifier" ,
                    Value = Model.DocUniqueIdentifier
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "allWords2Search" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtAllWords2SearchAdvanced; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "pageNumber" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.PageNumber).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "startIndex" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.StartIndex).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "startIdx" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.StartIndex).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "endIndex" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.EndIndex).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "endIdx" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.EndIndex).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "currentPagingStyle" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.CurrentPagingStyle).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "displayAdvancedParams" ,
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}
                                ,AvoidEncode = true
                },
                   new MVCViewArgument
                                                        {
                                                            Name = "orderParam" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((ProcedureReplyIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).OrderParam.ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "searchExecuted" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.SearchExecuted).ToString())
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "uniqueIdentifier" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtUniqueIdentifier; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "replyReference" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtReplyReference; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "name" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtName; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "requestUniqueIdentifier" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtRequestUniqueIdentifier; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "createDateFrom" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _dtmbCreateDateFrom; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "createDateTo" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _dtmbCreateDateTo; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "requestName" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtRequestName; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "opportunityType" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtOpportunityType; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "replySubmissionDeadlineFrom" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _dtmbReplySubmissionDeadlineFrom; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "replySubmissionDeadlineTo" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _dtmbReplySubmissionDeadlineTo; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "replyType" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _selReplyType; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "buyerCompany" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _txtBuyerCompany; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "submissionDateFrom" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _dtmbSubmissionDateFrom; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "submissionDateTo" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _dtmbSubmissionDateTo; }
                                                                }
                                                        },
                   new MVCViewArgument
                                                        {
                                                            Name = "baseState" ,
                    Value = new MVCViewFormElementArgumentValue
                          {
                                Element = () => { return _selBaseState; }
                                                                }
                                                        }
                                               };
        }
        /// <summary>
        /// Gives every toolbar folder the same three arguments (perspective, initAction and
        /// docUniqueIdentifier), taken as plain strings from the model at the moment of
        /// initialization. No form-element values are included, unlike in the view argument list. A
        /// toolbar with no folders is left untouched.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (var folder in toolbar.Folders)
            {
                // A fresh argument container is assigned to each folder, so whatever arguments the
                // folder carried before are replaced rather than added to.
                folder.Arguments = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract();
                // NewEntities gets its own list here, before the three Add calls below put entries
                // into it.
                folder.Arguments.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract>();
                // The wrapper is converted straight back with ToString, so the folder stores a
                // plain string, not an expression object.
                folder.Arguments.NewEntities.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract
                            {
                                Name = "perspective" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.CurrentPerspective).ToString()).ToString()
                            });
                // initAction follows the same pattern as perspective: the model value is turned
                // into a string, wrapped, then unwrapped to a string.
                folder.Arguments.NewEntities.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract
                            {
                                Name = "initAction" ,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.InitAction).ToString()).ToString()
                            });
                // Unlike the two entries above, this value is converted with a plain ToString,
                // without going through the string wrapper.
                folder.Arguments.NewEntities.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract
                            {
                                Name = "docUniqueIdentifier" ,
                    Value = (Model.DocUniqueIdentifier).ToString()
                            });
            }
        }
        /// <summary>
        /// Selects the "Dashboard" master layout for this screen in place of the base controller's
        /// choice.
        /// </summary>
        protected override string MasterPageName
        {
            get { return "Dashboard"; }
        }
        /// <summary>
        /// key of the model stored into ModelsRepository that contain the data to be loaded into saveSearch ajax popup.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // A plain pass-through to _saveSearchAjaxPopupModelKey. Nothing checks the value, so
            // null or empty keys are stored as given.
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }
        #endregion
        #region generated methods
        /// <summary>
        /// Builds the breadcrumb once and caches it in _breadcrumb. Entries are added from the
        /// current screen outward: a label for this screen, then links to ProcedureReplyManagement,
        /// Marketplace and WorkArea, each redirecting to that controller's Index action. If
        /// _breadcrumb is already set, nothing runs, including the ViewData assignment at the end.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The current screen is a label with no click trigger, so it is shown but cannot
                // be followed. Only the three entries after it navigate.
                var label7 = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.BreadCrumb"){Controller = this, CssClass = "BreadCrumbLabel"};
                label7.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Amendments Management");
                _breadcrumb._list.Add(label7);
                var link8 = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.BreadCrumb"){Controller = this};
                link8.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Replies Management");
                link8.CssClass="BreadCrumbLink";
                _breadcrumb._list.Add(link8);
                // The Tendering links use the controller's AREA_NAME with release "BusinessLine".
                // The WorkArea link further down instead names area "Common" and release
                // "Marketplace" explicitly.
                var redirectToActionTrigger9 = new MVCViewElementRedirectToActionTrigger {Controller = this,
                                    ActionName = "Index",
                                    AreaName = AREA_NAME,
                                    ControllerName = "ProcedureReplyManagement",
                                    ReleaseName = "BusinessLine"};
                link8.OnClick.Add(redirectToActionTrigger9);
                // Screen codes are added alongside the links in the same order. They match the
                // three codes listed by BreadCrumbAvailabledScreenCodes; the label for the current
                // screen adds no code.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ProcedureReplyManagement");
                {
                    {
                        {
                            // The nested braces carry no conditions and only scope local
                            // variables, so every step here runs whenever the outer null check
                            // passes.
                            var link0 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb"){Controller = this};
                            link0.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
                            link0.CssClass="BreadCrumbLink";
                            _breadcrumb._list.Add(link0);
                            var redirectToActionTrigger1 = new MVCViewElementRedirectToActionTrigger {Controller = this,
                                    ActionName = "Index",
                                    AreaName = AREA_NAME,
                                    ControllerName = "Marketplace",
                                    ReleaseName = "BusinessLine"};
                            link0.OnClick.Add(redirectToActionTrigger1);
                            _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                            {
                                {
                                    {
                                        // This entry points outside the Tendering area, to the
                                        // shared WorkArea screen.
                                        var link2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"){Controller = this};
                                        link2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");
                                        link2.CssClass="BreadCrumbLink";
                                        _breadcrumb._list.Add(link2);
                                        var redirectToActionTrigger3 = new MVCViewElementRedirectToActionTrigger {Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "WorkArea",
                                    ReleaseName = "Marketplace"};
                                        link2.OnClick.Add(redirectToActionTrigger3);
                                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                        // ViewData receives the breadcrumb only after all entries
                                        // and screen codes are in place, so the view never sees a
                                        // partial trail.
                                        ViewData["breadcrumbKey"] = _breadcrumb;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lazily fills and caches the list of screen codes this breadcrumb can link to. The same
        /// list instance is returned on every call, so a caller that edits it changes what later
        /// calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureReplyManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Builds the main form once and caches it in _frmMainForm. InitializeMainTableElement must
        /// run before _tblMainTable is added, because the add uses whatever that field holds at
        /// that moment. The form is stored in ViewData under "frmMainForm" before the key-press
        /// trigger is attached. Both steps act on the same form object held in _frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // frmMainForm
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null){Controller = this, Id = "frmMainForm"};
                {
                    {
                        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeMainTableElement();
                        _frmMainForm.ChildElements.Add(_tblMainTable);
                        ViewData["frmMainForm"] = _frmMainForm;
                        // Pressing Enter anywhere in the form fires the trigger aimed at the
                        // element whose id GetId returns for "btnSearchButton". Renaming that
                        // button without updating this string breaks the link between Enter and
                        // the search button.
                        _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
                    }
                }
            }
        }
        #endregion
    }
}
