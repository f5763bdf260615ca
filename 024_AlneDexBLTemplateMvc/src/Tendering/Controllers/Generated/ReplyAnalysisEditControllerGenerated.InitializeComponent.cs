/*
 * Builds the view elements for the supplier evaluation part of the reply analysis edit screen: two
 * links that start an evaluation, a div shown once an evaluation exists, a span showing that
 * evaluation's identifier, and a detail link. Each Initialize method builds its element only while
 * its field is still null. It sets the element's parent, text and visibility delegates, adds Ajax
 * GET click triggers to ReplyAnalysisEdit actions that carry the current reply identifier and the
 * supplier code, applies a protection rule, and registers the element by name. The div initializer
 * assigns its own field before calling the span and detail link initializers, so those children
 * get the div as their parent. Parent fields are read when each method runs, so a parent built
 * later is not seen.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Annotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interaction;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.MvcLib;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class was automatically generated and is intented to be used as a base class for your code. Please use partial clases to access this compoents
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        #region InitializeComponent

        #region Initialize _lnkSupplierEvaluationLinkP3Gen
        /// <summary>
        /// Builds the first create link under the create-evaluation button div; its click calls the
        /// EvaluateSupplier action.
        /// </summary>
        public virtual void InitializeSupplierEvaluationLinkP3GenElement()
        {
            // The null guard lets this method be called more than once without rebuilding the link
            // or adding a second trigger to OnClick.
            if (_lnkSupplierEvaluationLinkP3Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper __lnkSupplierEvaluationLinkP3Genhelp = new StringValueWrapper("Create");
                _lnkSupplierEvaluationLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkSupplierEvaluationLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkSupplierEvaluationLinkP3Gen",
                	CssClass = "MarginLeft10px Underline Bold",
                    ParentElement = _divReqNoResultsCreateEvaluationSupplierButton,
                    HelpText = __lnkSupplierEvaluationLinkP3Genhelp,
                    Title = __lnkSupplierEvaluationLinkP3Genhelp,
                    Text = __lnkSupplierEvaluationLinkP3Genhelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
        							// OpenInNewWindow is a delegate evaluated on demand; here it
        							// always yields false, so the link opens in the current
        							// window.
        							return false;
        						})
                };

                // When the text is a format wrapper, each format parameter is written into a
                // data-sentencevalues attribute as a key/value pair with an empty key. A parameter
                // without a value becomes an empty string, so two parameters "A" and unset
                // serialize as [{key:"",value:"A"},{key:"",value:""}].
                if (_lnkSupplierEvaluationLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> lnkSupplierEvaluationLinkP3Genvalues = new List<object>();
                    StringFormatValueWrapper strFormat = _lnkSupplierEvaluationLinkP3Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> parameter in strFormat.Values)
                    {
                        lnkSupplierEvaluationLinkP3Genvalues.Add(new { key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty });
                    }

                    _lnkSupplierEvaluationLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSupplierEvaluationLinkP3Genvalues);
                }
                
                #region Triggers

                // Triggers are added directly to the link's OnClick collection, so they run when
                // the link is clicked.
                MVCViewElementTriggerCollection lnkSupplierEvaluationLinkP3GenTriggers = _lnkSupplierEvaluationLinkP3Gen.OnClick;
                // ============== Server side triggers ==============
                // Call an action on a controller, _lnkSupplierEvaluationLinkP3Gen
                
        						{
        							// The call is made over Ajax with the form blocked while it
        							// runs, using GET against the ReplyAnalysisEdit controller in
        							// this area.
        							MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger
        							{
        								AreaName = AREA_NAME,
        								ControllerName = "ReplyAnalysisEdit",
        								ActionName = "EvaluateSupplier",
        								UseAjax = true,
        								BlockForm = true,
        								Method = System.Web.Mvc.HttpVerbs.Get,
        								Arguments = new MVCViewArgumentCollection(new []
        								{
        									new MVCViewArgument
        									{
        										// Both argument values are read from the model now,
        										// while the element is built, not at click time. A
        										// null CurrentReply.Value throws
        										// NullReferenceException here.
        										Name = "docUniqueIdentifier",
        										Value = base.Model.CurrentReply.Value.UniqueIdentifier
        									},
        									new MVCViewArgument
        									{
        										Name = "supplierCode",
        										Value = base.Model.SupplierCompanyCode
        									}
        								}),
        								
        							};
        							// The trigger is added before the protection rule is
        							// configured and the element is registered under
        							// "SupplierEvaluationLinkP3Gen".
        							lnkSupplierEvaluationLinkP3GenTriggers.Add(trigger);

        							// Configure protection rule
        							base.GetServiceActionConfiguration(new [] { "ReplyAnalysisEdit.EvaluateSupplier" }, _lnkSupplierEvaluationLinkP3Gen);
        							// Registration makes the finished link retrievable by this
        							// name.
        							AddViewElementInstance("SupplierEvaluationLinkP3Gen", _lnkSupplierEvaluationLinkP3Gen);
        						}

                #endregion
            }
        }
        #endregion


        #region Initialize _lnkSupplierEvaluation2LinkP3Gen
        /// <summary>
        /// Builds the second create link: it has the same parent and arguments as the first, but
        /// calls the SupplierEvaluation action and has a visibility rule.
        /// </summary>
        public virtual void InitializeSupplierEvaluation2LinkP3GenElement()
        {
            // As above, a non-null field means the link is already built and nothing is redone.
            if (_lnkSupplierEvaluation2LinkP3Gen == null)
            {
                StringValueWrapper __lnkSupplierEvaluation2LinkP3Genhelp = new StringValueWrapper("Create");
                _lnkSupplierEvaluation2LinkP3Gen = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkSupplierEvaluation2LinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkSupplierEvaluation2LinkP3Gen",
                	CssClass = "MarginLeft10px Underline Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
						// Visible only when the session flag is true and the model has an
						// evaluation questionnaire identifier. Equals against boxed true treats
						// false and null alike, so either hides the link. The delegate is
						// re-evaluated each time visibility is read.
						return (Equals(UserContext.CurrentUserContext.SessionResourceProvider.SupplierEvaluationIsActive, true) && (base.Model.CurrentEvaluationQuestUniqueIdentifier.HasValue && base.Model.CurrentEvaluationQuestUniqueIdentifier != null));
					}),
                    ParentElement = _divReqNoResultsCreateEvaluationSupplierButton,
                    HelpText = __lnkSupplierEvaluation2LinkP3Genhelp,
                    Title = __lnkSupplierEvaluation2LinkP3Genhelp,
                    Text = __lnkSupplierEvaluation2LinkP3Genhelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
        							// Always false, so the link opens in the current window.
        							return false;
        						})
                };

                // Same serialization of format parameters into data-sentencevalues as for the
                // first link; it is skipped for plain text.
                if (_lnkSupplierEvaluation2LinkP3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> lnkSupplierEvaluation2LinkP3Genvalues = new List<object>();
                    StringFormatValueWrapper strFormat = _lnkSupplierEvaluation2LinkP3Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> parameter in strFormat.Values)
                    {
                        lnkSupplierEvaluation2LinkP3Genvalues.Add(new { key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty });
                    }

                    _lnkSupplierEvaluation2LinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSupplierEvaluation2LinkP3Genvalues);
                }
                
                #region Triggers

                // The click trigger is attached to this link's own OnClick collection.
                MVCViewElementTriggerCollection lnkSupplierEvaluation2LinkP3GenTriggers = _lnkSupplierEvaluation2LinkP3Gen.OnClick;
                // ============== Server side triggers ==============
                // Call an action on a controller, _lnkSupplierEvaluation2LinkP3Gen
                
        						{
        							// GET over Ajax with the form blocked, to the
        							// SupplierEvaluation action.
        							MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger
        							{
        								AreaName = AREA_NAME,
        								ControllerName = "ReplyAnalysisEdit",
        								ActionName = "SupplierEvaluation",
        								UseAjax = true,
        								BlockForm = true,
        								Method = System.Web.Mvc.HttpVerbs.Get,
        								Arguments = new MVCViewArgumentCollection(new []
        								{
        									new MVCViewArgument
        									{
        										// The reply identifier and supplier code are read
        										// from the model at build time, as for the first
        										// link.
        										Name = "docUniqueIdentifier",
        										Value = base.Model.CurrentReply.Value.UniqueIdentifier
        									},
        									new MVCViewArgument
        									{
        										Name = "supplierCode",
        										Value = base.Model.SupplierCompanyCode
        									}
        								}),
        								
        							};
        							// Here the protection rule and the registration sit after the
        							// inner block, but they still run once per build, after the
        							// trigger is added.
        							lnkSupplierEvaluation2LinkP3GenTriggers.Add(trigger);
        						}

        						// Configure protection rule
        						base.GetServiceActionConfiguration(new [] { "ReplyAnalysisEdit.SupplierEvaluation" }, _lnkSupplierEvaluation2LinkP3Gen);
        						// Registered as "SupplierEvaluation2LinkP3Gen".
        						AddViewElementInstance("SupplierEvaluation2LinkP3Gen", _lnkSupplierEvaluation2LinkP3Gen);

                #endregion
            }
        }
        #endregion


        #region Initialize _divReqNoResultsEditEvaluationSupplier
        
        
        /// <summary>
        /// Builds the container shown when an evaluation already exists, then builds its three
        /// children and adds them to it in order.
        /// </summary>
        public virtual void InitializeReqNoResultsEditEvaluationSupplierElement()
        {
            // A non-null field skips the whole method, so children are not built or appended twice
            // through this path.
            if (_divReqNoResultsEditEvaluationSupplier == null)
            {
                // The field is assigned before the child initializers run, so each child's
                // ParentElement reads this div rather than null.
                _divReqNoResultsEditEvaluationSupplier = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divReqNoResultsEditEvaluationSupplier",
    				IsVisible = new DelegateValueWrapper<bool?>(()=>
					{
					// Visible only while the model has a current evaluation identifier; this is
					// read on each evaluation, not fixed at build time.
					return base.Model.CurrentSupplierEvaluationUniqueIdentifier.HasValue;

					}),
                    ParentElement = _fdsSupplierEvaluationP2Gen
                    
                };

                // A fresh child collection is created before any child is added; the order of the
                // Add calls below sets the child order: span, detail link, second detail link.
                _divReqNoResultsEditEvaluationSupplier.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Initialize _spnSupplierEvaluationUniqueIdentifier
                // The span initializer returns early if the span already exists, and the existing
                // span is still added here.
                InitializeSupplierEvaluationUniqueIdentifierElement();
                _divReqNoResultsEditEvaluationSupplier.ChildElements.Add(_spnSupplierEvaluationUniqueIdentifier); 
                #endregion


                #region Initialize _lnkSupplierEvaluationLinkDetail
                // Builds the detail link before adding it as the second child.
                InitializeSupplierEvaluationLinkDetailElement();
                _divReqNoResultsEditEvaluationSupplier.ChildElements.Add(_lnkSupplierEvaluationLinkDetail); 
                #endregion


                #region Initialize _lnkSupplierEvaluation2LinkDetail
                // Builds the second detail link and adds it last.
                InitializeSupplierEvaluation2LinkDetailElement();
                _divReqNoResultsEditEvaluationSupplier.ChildElements.Add(_lnkSupplierEvaluation2LinkDetail); 
                #endregion

                // The div is registered after its children, so it is already complete when
                // registered.
                AddViewElementInstance("ReqNoResultsEditEvaluationSupplier", _divReqNoResultsEditEvaluationSupplier);
            }
        }
        #endregion

        #region Initialize _spnSupplierEvaluationUniqueIdentifier
        
        
        /// <summary>
        /// Builds the bold span that shows the current evaluation identifier, bound to that model
        /// node.
        /// </summary>
        public virtual void InitializeSupplierEvaluationUniqueIdentifierElement()
        {
            // Built only once; later calls leave the existing span and node binding alone.
            if (_spnSupplierEvaluationUniqueIdentifier == null)
            {
                _spnSupplierEvaluationUniqueIdentifier = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnSupplierEvaluationUniqueIdentifier",
    				ValueNode = () => base.Model.CurrentSupplierEvaluationUniqueIdentifier,
                    CssClass = "Bold",
                    ParentElement = _divReqNoResultsEditEvaluationSupplier
                    
                    
                };
        

                // With no identifier value, Text is null and the format branch below is skipped.
                _spnSupplierEvaluationUniqueIdentifier.Text = base.Model.CurrentSupplierEvaluationUniqueIdentifier.HasValue ? base.Model.CurrentSupplierEvaluationUniqueIdentifier : null;
				// Format parameters are written to data-sentencevalues as empty-key pairs; unset
				// parameters become empty strings.
				if (_spnSupplierEvaluationUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					List<object> spnSupplierEvaluationUniqueIdentifiervalues = new List<object>();
					StringFormatValueWrapper strFormat = _spnSupplierEvaluationUniqueIdentifier.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> parameter in strFormat.Values)
					{
						spnSupplierEvaluationUniqueIdentifiervalues.Add(new { key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty });
					}

					_spnSupplierEvaluationUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSupplierEvaluationUniqueIdentifiervalues);
				}
        
 								// object.ReferenceEquals bypasses any overloaded == on the node
 								// type. A node identifier is attached only to an existing, enabled
 								// node.
 								if (!object.ReferenceEquals(base.Model.CurrentSupplierEvaluationUniqueIdentifier, null) && base.Model.CurrentSupplierEvaluationUniqueIdentifier.IsEnabled)
								{
		    						// The identifier is named after the span id, so the model node
		    						// can be matched back to this span.
		    						MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentSupplierEvaluationUniqueIdentifier) { Name = "spnSupplierEvaluationUniqueIdentifier" };
									base.Model.CurrentSupplierEvaluationUniqueIdentifier.NodeId = nodeIdentifier;
								}
							
					// Registered as "SupplierEvaluationUniqueIdentifier" after the node link is
					// set.
					AddViewElementInstance("SupplierEvaluationUniqueIdentifier", _spnSupplierEvaluationUniqueIdentifier);
            }
        }
        #endregion
		
		#region Initialize _lnkSupplierEvaluationLinkDetail
        /// <summary>
        /// Builds the detail link inside the existing-evaluation div. It calls the same
        /// EvaluateSupplier action with the same arguments as the first create link, but its text
        /// is "Detail".
        /// </summary>
        public virtual void InitializeSupplierEvaluationLinkDetailElement()
        {
            // The null check keeps the OnClick trigger from being added twice.
            if (_lnkSupplierEvaluationLinkDetail == null)
            {
                // The "Detail" wrapper is shared by help text, title and text.
                StringValueWrapper __lnkSupplierEvaluationLinkDetailhelp = new StringValueWrapper("Detail");
                _lnkSupplierEvaluationLinkDetail = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkSupplierEvaluationLinkDetail")
                {
                    Controller = this,
                    Id = "lnkSupplierEvaluationLinkDetail",
                	CssClass = "MarginLeft10px Underline Bold",
                    ParentElement = _divReqNoResultsEditEvaluationSupplier,
                    HelpText = __lnkSupplierEvaluationLinkDetailhelp,
                    Title = __lnkSupplierEvaluationLinkDetailhelp,
                    Text = __lnkSupplierEvaluationLinkDetailhelp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
        							// Always false, so the detail view opens in the current
        							// window.
        							return false;
        						})
                };

                // Same format-parameter serialization into data-sentencevalues; skipped when the
                // text is plain.
                if (_lnkSupplierEvaluationLinkDetail.Text is StringFormatValueWrapper)
                {
                    List<object> lnkSupplierEvaluationLinkDetailvalues = new List<object>();
                    StringFormatValueWrapper strFormat = _lnkSupplierEvaluationLinkDetail.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> parameter in strFormat.Values)
                    {
                        lnkSupplierEvaluationLinkDetailvalues.Add(new { key = string.Empty, value = parameter.HasValue ? parameter.Value : string.Empty });
                    }

                    _lnkSupplierEvaluationLinkDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSupplierEvaluationLinkDetailvalues);
                }
                
                #region Triggers

                // The trigger goes into this link's OnClick collection.
                MVCViewElementTriggerCollection lnkSupplierEvaluationLinkDetailTriggers = _lnkSupplierEvaluationLinkDetail.OnClick;
                // ============== Server side triggers ==============
                // Call an action on a controller, _lnkSupplierEvaluationLinkDetail
                
        						{
        							// Ajax GET with the form blocked during the call.
        							MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger
        							{
        								AreaName = AREA_NAME,
        								ControllerName = "ReplyAnalysisEdit",
        								ActionName = "EvaluateSupplier",
        								UseAjax = true,
        								BlockForm = true,
        								Method = System.Web.Mvc.HttpVerbs.Get,
        								Arguments = new MVCViewArgumentCollection(new []
        								{
        									new MVCViewArgument
        									{
        										// Argument values are captured from the model when
        										// the link is built; a null CurrentReply.Value
        										// throws here.
        										Name = "docUniqueIdentifier",
        										Value = base.Model.CurrentReply.Value.UniqueIdentifier
        									},
        									new MVCViewArgument
        									{
        										Name = "supplierCode",
        										Value = base.Model.SupplierCompanyCode
        									}
        								}),
        								
        							};
        							// The trigger is added first, then the EvaluateSupplier
        							// protection rule is applied to this link.
        							lnkSupplierEvaluationLinkDetailTriggers.Add(trigger);

        							// Configure protection rule
        							base.GetServiceActionConfiguration(new [] { "ReplyAnalysisEdit.EvaluateSupplier" }, _lnkSupplierEvaluationLinkDetail);
        							// Registered as "SupplierEvaluationLinkDetail" so the div and
        							// views can find it by name.
        							AddViewElementInstance("SupplierEvaluationLinkDetail", _lnkSupplierEvaluationLinkDetail);
        						}

                #endregion
            }
        }
        #endregion

        #endregion
    }
}
