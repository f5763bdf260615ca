/*
 * Builds part of the top area of the buyer dossier workspace detail page as a tree of view
 * elements bound to the controller's Model, each built only once. The tree holds a link to the
 * dossier reference, a line with request and dossier state spans, and a line with the procedure
 * profile name. Each Initialize method checks its backing field for null, then creates and
 * configures the element, points its ParentElement at a container field, and registers it with
 * AddViewElementInstance under a name. Container methods set their own field before calling their
 * children's methods, so each child gets the container as its parent. If a child method runs
 * before its container's, the child's parent stays unset, because the null check stops it from
 * being rebuilt.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel>
    {
        #region Initialize view elements

        /// <summary>
        /// Initializes the view element instance BuyerDossierReference
        /// </summary>
        public virtual void InitializeBuyerDossierReferenceElement()
        {
            // Initialize ViewElement instance lnkBuyerDossierReference
            if (_lnkBuyerDossierReference == null)
            {
                // Only reached while the field is null, so repeat calls return without rebuilding
                // or registering the link again.
                _lnkBuyerDossierReference = new MVCViewLink();
                _lnkBuyerDossierReference.Controller = this;
                _lnkBuyerDossierReference.Id = "lnkBuyerDossierReference";
                _lnkBuyerDossierReference.CssClass = "FenlalioBlueButton Bold FontSize17 ws_ellipsis";
                // The lambda runs each time visibility is read, not once here, so the link follows
                // the model and is hidden whenever a request is selected.
                _lnkBuyerDossierReference.IsVisible = new DelegateValueWrapper<bool?>(() => { return (!Model.SelectedRequestUniqueIdentifier.HasValue); });
                // Alt and Text are read from CurrentDossier.Value at build time, so the model must
                // already hold the current dossier when this method first runs.
                _lnkBuyerDossierReference.Alt = Model.CurrentDossier.Value.Reference;
                // The parent is whatever the cell field holds right now; if that cell has not been
                // built yet, the link keeps no parent.
                _lnkBuyerDossierReference.ParentElement = _tdCommonAreaTopTableRowCell2;
                _lnkBuyerDossierReference.Text = Model.CurrentDossier.Value.Reference;
                _lnkBuyerDossierReference.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });

                this._lnkBuyerDossierReference = _lnkBuyerDossierReference;

                // Runs only when the text is a format wrapper; a plain reference string skips this
                // and gets no data-sentencevalues attribute.
                if (_lnkBuyerDossierReference.Text is StringFormatValueWrapper)
                {
                    List<object> listLnkBuyerDossierReferenceSentenceValues = new List<object>();
                    StringFormatValueWrapper lnkBuyerDossierReferenceText = _lnkBuyerDossierReference.Text as StringFormatValueWrapper;
                    // One entry per format value, in order. For example, two values where the
                    // second is empty give two entries, and the second has an empty translation
                    // rather than null.
                    foreach (IValueWrapper<string> item in lnkBuyerDossierReferenceText.Values)
                    {
                        listLnkBuyerDossierReferenceSentenceValues.Add(new
                        {
                            identifier = "",
                            translation = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The list is serialized once, here, so later changes to the wrapped values do
                    // not reach this attribute.
                    _lnkBuyerDossierReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listLnkBuyerDossierReferenceSentenceValues);
                }
                // Each element in this tree sets its own ellipsisfactor value: 2.5 here, 2.2 on
                // the state spans and 2 on the profile name.
                _lnkBuyerDossierReference.AddAttributes["ellipsisfactor"] = new StringValueWrapper("2.5");


                // Initialize trigger
                MVCViewElementCallActionTrigger lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger =
 					new MVCViewElementCallActionTrigger();
                
                // A click calls RedirectToWorkArea on this same controller, inside the
                // controller's area.
                lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger.AreaName = AREA_NAME;
                lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger.ControllerName = "BuyerDossierWorkspaceDetail";
                lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger.ActionName = "RedirectToWorkArea";
				// The call is sent by ajax with GET, and BlockForm is set on the trigger while it
				// runs.
				lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger.UseAjax = true;
                lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger.BlockForm = true;
				lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // The trigger is added to OnClick, so it sits alongside any other click triggers
                // on the link.
                _lnkBuyerDossierReference.OnClick.Add(lnk_BuyerDossier_Reference_OnClickTrigger_MVCViewElementCallActionTrigger);

                // The key passed here names the same controller and action as the trigger above.
                GetServiceActionConfiguration(new string[] { "BuyerDossierWorkspaceDetail.RedirectToWorkArea" }, _lnkBuyerDossierReference);
                // The link is registered as BuyerDossierReference, which differs from its element
                // Id lnkBuyerDossierReference.
                AddViewElementInstance("BuyerDossierReference", _lnkBuyerDossierReference);
            }
        }

        /// <summary>
        /// Initializes the view element instance CommonAreaTop_Column1_Line1_RequestState
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line1_RequestStateElement()
        {
            // Initialize ViewElement instance divCommonAreaTop_Column1_Line1_RequestState
            if (_divCommonAreaTop_Column1_Line1_RequestState == null)
            {
                _divCommonAreaTop_Column1_Line1_RequestState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divCommonAreaTop_Column1_Line1_RequestState.Controller = this;
                _divCommonAreaTop_Column1_Line1_RequestState.Id = "divCommonAreaTop_Column1_Line1_RequestState";
                _divCommonAreaTop_Column1_Line1_RequestState.CssClass = "TextAlignRight";
       
                _divCommonAreaTop_Column1_Line1_RequestState.ParentElement = _divCommonAreaTop_Column1_Line1;
                _divCommonAreaTop_Column1_Line1_RequestState.AddAttributes["style"] = new StringValueWrapper("float:right;width:50%");
                // A fresh child collection is made before the children are added, so it holds only
                // the two spans added below.
                _divCommonAreaTop_Column1_Line1_RequestState.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The div field is already set at this point, so the span built next takes this
                // div as its parent.
                InitializeRequestStateElement();
                _divCommonAreaTop_Column1_Line1_RequestState.ChildElements.Add(_spnRequestState);
                InitializeBuyerDossierStateElement();
                // The order of the two Add calls sets the child order: request state first, then
                // dossier state.
                _divCommonAreaTop_Column1_Line1_RequestState.ChildElements.Add(_spnBuyerDossierState);

                AddViewElementInstance("CommonAreaTop_Column1_Line1_RequestState", _divCommonAreaTop_Column1_Line1_RequestState);
            }
        }

        /// <summary>
        /// Initializes the control instance RequestState
        /// </summary>
        public virtual void InitializeRequestStateElement()
        {
            // Initialize ViewElement instance spnRequestState
            if (_spnRequestState == null)
            {
                // Unlike the dossier state span, this span has no IsVisible delegate, so selecting
                // a request does not hide it.
                _spnRequestState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _spnRequestState.Controller = this;
                _spnRequestState.Id = "spnRequestState";
                // Alt gets the RequestState wrapper even when it has no value, while Text below
                // does not.
                _spnRequestState.Alt = Model.RequestState;
                _spnRequestState.ParentElement = _divCommonAreaTop_Column1_Line1_RequestState;
                this._spnRequestState = _spnRequestState;
                // With no request state, Text is null instead of an empty wrapper, so the format
                // check below is skipped.
                _spnRequestState.Text = Model.RequestState.HasValue ? Model.RequestState : null;

                // The format values are turned into identifier/translation entries, with missing
                // values given as empty strings, just as for the dossier link.
                if (_spnRequestState.Text is StringFormatValueWrapper)
                {
                    List<object> listRequestStateSentenceValues = new List<object>();
                    StringFormatValueWrapper requestStateText = _spnRequestState.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in requestStateText.Values)
                    {
                        listRequestStateSentenceValues.Add(new
                        {
                            identifier = "",
                            translation = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnRequestState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listRequestStateSentenceValues);
                }
                // The span gets only an ellipsisfactor attribute and no CSS class.
                _spnRequestState.AddAttributes["ellipsisfactor"] = new StringValueWrapper("2.2");
                // Add ViewElement instance RequestState to controller
                AddViewElementInstance("RequestState", _spnRequestState);
            }
        }

        /// <summary>
        /// Initializes the control instance BuyerDossierState
        /// </summary>
        public virtual void InitializeBuyerDossierStateElement()
        {
            // Initialize ViewElement instance spnBuyerDossierState
            if (_spnBuyerDossierState == null)
            {
                // The dossier state span is built only once; later calls find the field set and do
                // nothing.
                _spnBuyerDossierState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _spnBuyerDossierState.Controller = this;
                _spnBuyerDossierState.Id = "spnBuyerDossierState";
                _spnBuyerDossierState.IsVisible = new DelegateValueWrapper<bool?>(() => { return (!Model.SelectedRequestUniqueIdentifier.HasValue); });
                _spnBuyerDossierState.Alt = Model.BuyerDossierState;
                _spnBuyerDossierState.ParentElement = _divCommonAreaTop_Column1_Line1_RequestState;
                this._spnBuyerDossierState = _spnBuyerDossierState;
                // Text is left null when the model has no dossier state, so no data-sentencevalues
                // attribute is added.
                _spnBuyerDossierState.Text = Model.BuyerDossierState.HasValue ? Model.BuyerDossierState : null;

                if (_spnBuyerDossierState.Text is StringFormatValueWrapper)
                {
                    List<object> listBuyerDossierStateSentenceValues = new List<object>();
                    StringFormatValueWrapper buyerDossierStateText = _spnBuyerDossierState.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in buyerDossierStateText.Values)
                    {
                        listBuyerDossierStateSentenceValues.Add(new
                        {
                            identifier = "",
                            translation = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnBuyerDossierState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listBuyerDossierStateSentenceValues);
                }
                // The class attribute is a format whose {0} is filled from Model.BaseStateColor.
                // For example, a color value of X gives "Bold15 UpperCase ws_ellipsis AlignRight
                // FloatRight X".
                _spnBuyerDossierState.AddAttributes["class"] = new StringFormatValueWrapper()
 				{ 
 					FormatString = new StringValueWrapper("Bold15 UpperCase ws_ellipsis AlignRight FloatRight {0}"), 
                    Values = new CustomList<IValueWrapper<string>>() { Model.BaseStateColor }
 				};
                // This ellipsisfactor matches the request state span's value of 2.2.
                _spnBuyerDossierState.AddAttributes["ellipsisfactor"] = new StringValueWrapper("2.2");
                // Add ViewElement instance BuyerDossierState to controller
                AddViewElementInstance("BuyerDossierState", _spnBuyerDossierState);
            }
        }

        /// <summary>
        /// Initializes the view element instance CommonAreaTop_Column1_Line2
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line2Element()
        {
            // Initialize ViewElement instance divCommonAreaTop_Column1_Line2
            if (_divCommonAreaTop_Column1_Line2 == null)
            {
                _divCommonAreaTop_Column1_Line2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divCommonAreaTop_Column1_Line2.Controller = this;
                _divCommonAreaTop_Column1_Line2.Id = "divCommonAreaTop_Column1_Line2";
                // The parent is read from the column-1 field now, so column 1 must already be
                // built for the link to be set.
                _divCommonAreaTop_Column1_Line2.ParentElement = _divCommonAreaTop_Column1;
                _divCommonAreaTop_Column1_Line2.AddAttributes["style"] = new StringValueWrapper("float:left;width:100%;");
                _divCommonAreaTop_Column1_Line2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Each child builder is called just before its Add, after this div's field is set,
                // so both halves get this div as their parent.
                InitializeCommonAreaTop_Column1_Line2_ProcedureProfileNameElement();
                _divCommonAreaTop_Column1_Line2.ChildElements.Add(_divCommonAreaTop_Column1_Line2_ProcedureProfileName);
                InitializeCommonAreaTop_Column1_Line2_BusinessOperationElement();
                // The procedure profile half is added before the business operation half, which
                // fixes their order within the line.
                _divCommonAreaTop_Column1_Line2.ChildElements.Add(_divCommonAreaTop_Column1_Line2_BusinessOperation);

                AddViewElementInstance("CommonAreaTop_Column1_Line2", _divCommonAreaTop_Column1_Line2);
            }
        }

        /// <summary>
        /// Initializes the view element instance CommonAreaTop_Column1_Line2_ProcedureProfileName
        /// </summary>
        public virtual void InitializeCommonAreaTop_Column1_Line2_ProcedureProfileNameElement()
        {
            // Initialize ViewElement instance divCommonAreaTop_Column1_Line2_ProcedureProfileName
            if (_divCommonAreaTop_Column1_Line2_ProcedureProfileName == null)
            {
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName.Controller = this;
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName.Id = "divCommonAreaTop_Column1_Line2_ProcedureProfileName";
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName.ParentElement = _divCommonAreaTop_Column1_Line2;
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName.AddAttributes["style"] = new StringValueWrapper("float:left; width:50%;");
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The span builder runs after this div is stored in its field, which is what gives
                // the span its parent.
                InitializeProcedureProfileNameElement();
                _divCommonAreaTop_Column1_Line2_ProcedureProfileName.ChildElements.Add(_spnProcedureProfileName);

                AddViewElementInstance("CommonAreaTop_Column1_Line2_ProcedureProfileName", _divCommonAreaTop_Column1_Line2_ProcedureProfileName);
            }
        }

        /// <summary>
        /// Initializes the control instance ProcedureProfileName
        /// </summary>
        public virtual void InitializeProcedureProfileNameElement()
        {
            // Initialize ViewElement instance spnProcedureProfileName
            if (_spnProcedureProfileName == null)
            {
                // The profile name span is built once. Unlike the state spans it sets CssClass
                // directly and does not use a class format.
                _spnProcedureProfileName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _spnProcedureProfileName.Controller = this;
                _spnProcedureProfileName.Id = "spnProcedureProfileName";
                _spnProcedureProfileName.CssClass = "ws_ellipsis";
                // Alt gets the ProcedureProfileName wrapper whether or not it holds a value, while
                // Text below is null when it has none.
                _spnProcedureProfileName.Alt = Model.ProcedureProfileName;
                _spnProcedureProfileName.ParentElement = _divCommonAreaTop_Column1_Line2_ProcedureProfileName;
                this._spnProcedureProfileName = _spnProcedureProfileName;
                _spnProcedureProfileName.Text = Model.ProcedureProfileName.HasValue ? Model.ProcedureProfileName : null;

                // Only a format wrapper produces data-sentencevalues; each of its values becomes
                // an entry with an empty identifier.
                if (_spnProcedureProfileName.Text is StringFormatValueWrapper)
                {
                    List<object> listProcedureProfileNameSentenceValues = new List<object>();
                    StringFormatValueWrapper procedureProfileNameText = _spnProcedureProfileName.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in procedureProfileNameText.Values)
                    {
                        listProcedureProfileNameSentenceValues.Add(new
                        {
                            identifier = "",
                            translation = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _spnProcedureProfileName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listProcedureProfileNameSentenceValues);
                }
                // Ellipsisfactor and a full-width style are both added, so the span fills its 50%
                // parent.
                _spnProcedureProfileName.AddAttributes["ellipsisfactor"] = new StringValueWrapper("2");
                _spnProcedureProfileName.AddAttributes["style"] = new StringValueWrapper("width: 100%;");
                // Add ViewElement instance ProcedureProfileName to controller
                AddViewElementInstance("ProcedureProfileName", _spnProcedureProfileName);
            }
        }

        #endregion


    }
}
