/*
 * Builds the four folder links for award management (All Awards, Draft, Under Approval and
 * Active). Each link is created lazily into its own controller field, published in ViewData and
 * wired to an AJAX GET of the Folder action. Every method follows the same sequence. It creates
 * the link with one label wrapper and, if the text is a format wrapper, writes its values into an
 * attribute. It then attaches a click trigger that carries the current perspective, the init
 * action and a folder name. Last, it passes a one-entry allowed-action list and the link to
 * GetServiceActionConfiguration. Each method writes only its own field and ViewData key, so the
 * methods can run in any order. The Model must already be set, because its properties are read
 * while the trigger is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web;
   
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
    using Fenlalio.Translator.Services.Contracts.Data;

	public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel> {

        // ========= METHODS ========= //
        
        
		/// <summary>Initializes the lnkAllAwardsPerspectiveBoxLink element.</summary>
        public virtual void InitializeAllAwardsPerspectiveBoxLinkElement() {
            // The null check makes the method idempotent: a second call returns without adding
            // another click trigger or calling GetServiceActionConfiguration again, so the link
            // keeps exactly one trigger per controller instance.
            if (this._lnkAllAwardsPerspectiveBoxLink == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper __sws = new StringValueWrapper(@"All Awards");
                
                // The constructor string is a dotted business-line path, while Id is the bare
                // element name that is also used as the ViewData key below.
                this._lnkAllAwardsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkAllAwardsPerspectiveBoxLink") {
				    Controller = this,
                    Id = "lnkAllAwardsPerspectiveBoxLink",
                    HelpText = __sws,
                    Title = __sws,					
                    Text = __sws,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // The delegate always yields false, so the folder opens in the current
                        // window.
                        return false;
                    })
                };

                // Only a format wrapper carries substitution values. For a plain label nothing is
                // added and the data-sentencevalues attribute stays unset.
                if (this._lnkAllAwardsPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper sfsvw = this._lnkAllAwardsPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sfsvw.Values) {
                        // Each value becomes an entry with an empty Key, and an unset value
                        // becomes an empty string. For example, values "5" and an unset one give
                        // two entries with Value "5" and Value "".
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The entries are serialized by JsonHelper into a form meant for an HTML
                    // attribute, keeping their order.
                    this._lnkAllAwardsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
					// Clicking the link issues an AJAX GET to AwardManagement/Folder in this
					// controller's area. BlockForm is set while the request runs.
					var viewElementTrigger = new MVCViewElementCallActionTrigger {
					    AreaName = AREA_NAME,
                        ControllerName = @"AwardManagement",
                        ActionName = @"Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments =  new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            // CurrentPerspective and InitAction are converted to
                                            // strings now, so the request sends their values as
                                            // they were at first initialization, not at click
                                            // time. A null Model throws here.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "folderName", 
                                            Value = new StringValueWrapper("AllAwards")
                                        }
                                    })
					};
					// The trigger is added only after the link exists, and only once, because of
					// the null guard above.
					this._lnkAllAwardsPerspectiveBoxLink.OnClick.Add(viewElementTrigger);
                    // Views read the link under the same name as its Id, so renaming one without
                    // the other breaks the lookup.
                    this.ViewData["lnkAllAwardsPerspectiveBoxLink"] = this._lnkAllAwardsPerspectiveBoxLink;
                    
                    List<string> allowedActionList = new List<string>();
                    // The key is controller, action and folder joined by dots. Its last segment
                    // must match the folderName argument of the trigger.
                    allowedActionList.Add("AwardManagement.Folder.AllAwards");
                    
                    // The link object itself is passed along with the list, so whatever
                    // configuration this applies lands on the same instance stored in ViewData.
                    this.GetServiceActionConfiguration(allowedActionList, this._lnkAllAwardsPerspectiveBoxLink); 
				}
            }
        }
        
        
		/// <summary>Initializes the lnkDraftAwardPerspectiveBoxLink element.</summary>
        public virtual void InitializeDraftAwardPerspectiveBoxLinkElement() {
            // Same lazy guard as the All Awards link; repeat calls leave the existing link and its
            // single trigger untouched.
            if (this._lnkDraftAwardPerspectiveBoxLink == null) {
                StringValueWrapper __sws = new StringValueWrapper(@"Draft");
                
                this._lnkDraftAwardPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkDraftAwardPerspectiveBoxLink") {
				    Controller = this,
                    Id = "lnkDraftAwardPerspectiveBoxLink",
                    HelpText = __sws,
                    Title = __sws,					
                    Text = __sws,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false;
                    })
                };

                // Mirrors the All Awards branch: runs only if the Draft label is a format wrapper.
                if (this._lnkDraftAwardPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper sfsvw = this._lnkDraftAwardPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sfsvw.Values) {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkDraftAwardPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
					var viewElementTrigger = new MVCViewElementCallActionTrigger {
					    AreaName = AREA_NAME,
                        ControllerName = @"AwardManagement",
                        ActionName = @"Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments =  new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            // The perspective and init action are captured as
                                            // strings at build time. Only folderName
                                            // ("DraftAward") distinguishes this request from the
                                            // other three links.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "folderName", 
                                            Value = new StringValueWrapper("DraftAward")
                                        }
                                    })
					};
					// Attaches the single Draft trigger; the guard keeps it from being added
					// twice.
					this._lnkDraftAwardPerspectiveBoxLink.OnClick.Add(viewElementTrigger);
                    this.ViewData["lnkDraftAwardPerspectiveBoxLink"] = this._lnkDraftAwardPerspectiveBoxLink;
                    
                    List<string> allowedActionList = new List<string>();
                    // The folder segment "DraftAward" matches the folderName sent by the trigger
                    // above.
                    allowedActionList.Add("AwardManagement.Folder.DraftAward");
                    
                    // Called once per controller instance, after the link is in ViewData.
                    this.GetServiceActionConfiguration(allowedActionList, this._lnkDraftAwardPerspectiveBoxLink); 
				}
            }
        }
        
        
		/// <summary>Initializes the lnkUnderApprovalAwardPerspectiveBoxLink element.</summary>
        public virtual void InitializeUnderApprovalAwardPerspectiveBoxLinkElement() {
            // Lazy guard for the Under Approval link; nothing is rebuilt if the field is already
            // set.
            if (this._lnkUnderApprovalAwardPerspectiveBoxLink == null) {
                StringValueWrapper __sws = new StringValueWrapper(@"Under Approval");
                
                this._lnkUnderApprovalAwardPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkUnderApprovalAwardPerspectiveBoxLink") {
				    Controller = this,
                    Id = "lnkUnderApprovalAwardPerspectiveBoxLink",
                    HelpText = __sws,
                    Title = __sws,					
                    Text = __sws,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false;
                    })
                };

                // For a format wrapper, each value becomes an entry with an empty Key, and unset
                // values become empty strings, as for the other links.
                if (this._lnkUnderApprovalAwardPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper sfsvw = this._lnkUnderApprovalAwardPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sfsvw.Values) {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkUnderApprovalAwardPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
					var viewElementTrigger = new MVCViewElementCallActionTrigger {
					    AreaName = AREA_NAME,
                        ControllerName = @"AwardManagement",
                        ActionName = @"Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments =  new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            // Values come from the Model at first initialization,
                                            // so a later change to the perspective is not
                                            // reflected in this link.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "folderName", 
                                            Value = new StringValueWrapper("UnderApprovalAward")
                                        }
                                    })
					};
					// Trigger is attached once and sends folderName "UnderApprovalAward".
					this._lnkUnderApprovalAwardPerspectiveBoxLink.OnClick.Add(viewElementTrigger);
                    this.ViewData["lnkUnderApprovalAwardPerspectiveBoxLink"] = this._lnkUnderApprovalAwardPerspectiveBoxLink;
                    
                    List<string> allowedActionList = new List<string>();
                    // Key "AwardManagement.Folder.UnderApprovalAward" pairs with the folderName
                    // argument; change both together.
                    allowedActionList.Add("AwardManagement.Folder.UnderApprovalAward");
                    
                    this.GetServiceActionConfiguration(allowedActionList, this._lnkUnderApprovalAwardPerspectiveBoxLink); 
				}
            }
        }
        
        
		/// <summary>Initializes the lnkActiveApprovalAwardPerspectiveBoxLink element.</summary>
        public virtual void InitializeActiveApprovalAwardPerspectiveBoxLinkElement() {
            // Lazy guard for the Active link, whose field and folder name use
            // "ActiveApprovalAward" while the label reads "Active".
            if (this._lnkActiveApprovalAwardPerspectiveBoxLink == null) {
                StringValueWrapper __sws = new StringValueWrapper(@"Active");
                
                this._lnkActiveApprovalAwardPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkActiveApprovalAwardPerspectiveBoxLink") {
				    Controller = this,
                    Id = "lnkActiveApprovalAwardPerspectiveBoxLink",
                    HelpText = __sws,
                    Title = __sws,					
                    Text = __sws,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // Always false, so the Active folder also loads in place.
                        return false;
                    })
                };

                if (this._lnkActiveApprovalAwardPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper sfsvw = this._lnkActiveApprovalAwardPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sfsvw.Values) {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkActiveApprovalAwardPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
					var viewElementTrigger = new MVCViewElementCallActionTrigger {
					    AreaName = AREA_NAME,
                        ControllerName = @"AwardManagement",
                        ActionName = @"Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments =  new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument {
                                            // Same three arguments as the other links. The
                                            // folderName here is "ActiveApprovalAward", not the
                                            // label text.
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new MVCViewArgument {
                                            Name = "folderName", 
                                            Value = new StringValueWrapper("ActiveApprovalAward")
                                        }
                                    })
					};
					// The single click trigger for the Active link, added once by the guard.
					this._lnkActiveApprovalAwardPerspectiveBoxLink.OnClick.Add(viewElementTrigger);
                    this.ViewData["lnkActiveApprovalAwardPerspectiveBoxLink"] = this._lnkActiveApprovalAwardPerspectiveBoxLink;
                    
                    List<string> allowedActionList = new List<string>();
                    // The allowed action ends in "ActiveApprovalAward", the same string sent as
                    // folderName.
                    allowedActionList.Add("AwardManagement.Folder.ActiveApprovalAward");
                    
                    // Last step for this link, run after the link is published in ViewData, as in
                    // the other three methods.
                    this.GetServiceActionConfiguration(allowedActionList, this._lnkActiveApprovalAwardPerspectiveBoxLink); 
				}
            }
        }
    }
}
