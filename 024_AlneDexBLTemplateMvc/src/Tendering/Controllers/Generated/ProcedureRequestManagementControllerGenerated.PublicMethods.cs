/*
 * Builds and caches the view elements for one part of the procedure request management page. Four
 * methods each make a folder link (Awarded, Negotiation, Suspended, Canceled). Each link gets the
 * same label for its text, title and help text, and a click trigger that calls the Folder action
 * over AJAX, passing the model's current perspective, init action, document identifier and a fixed
 * folder name. Each link is stored in its backing field and in ViewData under its Id. Two more
 * methods create table cells in the boxes row of the main form. Every method is guarded by a null
 * check on its field, so repeated calls within one controller instance reuse the element they
 * built first.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.Drawing.Imaging;
using System.Security;
using System.Security.Principal;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constraints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.ServiceContracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A generated class that represents controller 'ProcedureRequestManagementControllerGenerated'. This class is inherited by the 
    /// <see cref="Tendering.Controllers.ProcedureRequestManagementController"/> class.
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : 
        
        BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        #region Public Methods

        /// <summary>
        /// Creates the Awarded folder link at most once per controller instance. Because ViewData
        /// registration and the click trigger happen inside the null guard, a second call cannot
        /// add a duplicate OnClick trigger or overwrite the ViewData entry.
        /// </summary>
        public virtual void InitializeAwardedPerspectiveBoxLinkElement()
        {
            // The guard is the only thing that keeps initialization idempotent. If the field were
            // reset to null, the next call would build a fresh link and replace the ViewData entry
            // with it.
            if (_lnkAwardedPerspectiveBoxLink == null) 
            {
                // One literal feeds HelpText, Title and Text, so the tooltip, title and visible
                // label always match. Changing it here changes all three together.
                var __resourceString_Text__ = "Awarded";
                // The constructor string is a dotted key for the element. Id is the short name
                // used in the page and as the ViewData key below.
                _lnkAwardedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkAwardedPerspectiveBoxLink")
                {
                
                    Controller = this,
                    Id = "lnkAwardedPerspectiveBoxLink",
                    
                        HelpText = new StringValueWrapper(__resourceString_Text__),
                    
                        Title = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        Text = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The nullable is never assigned, so HasValue is false and the delegate
                        // always resolves to false. The link therefore opens in the same window.
                        bool? value = null;
            
                        return value.HasValue ? value.Value : false;
                    }),
                    
                };
                                                                                
                // The as-cast yields null unless Text holds a StringFormatValueWrapper. In that
                // case the whole block is skipped and no data-sentencevalues attribute is written.
                var __stringFormatText__ = _lnkAwardedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                if (__stringFormatText__ != null)
                {
                    // Each placeholder value of the format wrapper becomes one anonymous object
                    // with an empty key. The list keeps the order in which the wrapper enumerates
                    // its values.
                    var values = new List<object>();
                    foreach (var value in __stringFormatText__.Values)
                    {
                        // A value without HasValue is written as an empty string instead of null.
                        // For example, values "A" and an empty slot become
                        // [{key:"",value:"A"},{key:"",value:""}].
                        values.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into text that is stored
                    // as an HTML attribute. Client-side code can then read the sentence values
                    // from the link.
                    _lnkAwardedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				// On click the trigger sends a GET to ProcedureRequestManagement/Folder in this
				// controller's area, over AJAX, with BlockForm set. Perspective and init action
				// are converted with ToString right now, so the request carries their values at
				// the moment the link is initialized, not at click time. DocUniqueIdentifier is
				// passed as the model holds it, and folderName is fixed to Awarded.
				_lnkAwardedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureRequestManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier  
                        },
                            new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Awarded")  
                        })                    
                    });                    
                
                // ViewData keeps a reference to the same link object, so anything
                // GetServiceActionConfiguration changes on the link afterwards is still visible
                // through ViewData.
                ViewData["lnkAwardedPerspectiveBoxLink"] = _lnkAwardedPerspectiveBoxLink;
                // Passes a one-item list holding the key
                // "ProcedureRequestManagement.Folder.Awarded", together with the link. The key
                // follows the pattern controller, action, folder name.
                GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.Awarded"}, _lnkAwardedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same construction as the Awarded link, but the label, Id, ViewData key, folderName
        /// argument and service action key all use Negotiation. When editing one of the four folder
        /// link methods, keep the label, folderName argument and key suffix consistent with each
        /// other.
        /// </summary>
        public virtual void InitializeNegotiationPerspectiveBoxLinkElement()
        {
            if (_lnkNegotiationPerspectiveBoxLink == null) 
            {
                // Label shared by text, title and help text for the Negotiation link.
                var __resourceString_Text__ = "Negotiation";
                _lnkNegotiationPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkNegotiationPerspectiveBoxLink")
                {
                
                    Controller = this,
                    Id = "lnkNegotiationPerspectiveBoxLink",
                    
                        HelpText = new StringValueWrapper(__resourceString_Text__),
                    
                        Title = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        Text = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        bool? value = null;
            
                        return value.HasValue ? value.Value : false;
                    }),
                    
                };
                                                                                
                // As in the other folder links, the sentence-values attribute is written only when
                // Text is a format wrapper.
                var __stringFormatText__ = _lnkNegotiationPerspectiveBoxLink.Text as StringFormatValueWrapper;
                if (__stringFormatText__ != null)
                {
                    var values = new List<object>();
                    foreach (var value in __stringFormatText__.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _lnkNegotiationPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				// Sends folderName Negotiation to the Folder action. The other arguments are
				// captured from the model at initialization, as for every folder link.
				_lnkNegotiationPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureRequestManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier  
                        },
                            new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Negotiation")  
                        })                    
                    });                    
                
                ViewData["lnkNegotiationPerspectiveBoxLink"] = _lnkNegotiationPerspectiveBoxLink;
                // Service action key for this link, following the Folder.<name> pattern.
                GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.Negotiation"}, _lnkNegotiationPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Suspended variant of the folder link. Only the label, Id, ViewData key, folderName
        /// argument and service action key differ from the others.
        /// </summary>
        public virtual void InitializeSuspendedPerspectiveBoxLinkElement()
        {
            if (_lnkSuspendedPerspectiveBoxLink == null) 
            {
                // Label shared by text, title and help text for the Suspended link.
                var __resourceString_Text__ = "Suspended";
                _lnkSuspendedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkSuspendedPerspectiveBoxLink")
                {
                
                    Controller = this,
                    Id = "lnkSuspendedPerspectiveBoxLink",
                    
                        HelpText = new StringValueWrapper(__resourceString_Text__),
                    
                        Title = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        Text = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        bool? value = null;
            
                        return value.HasValue ? value.Value : false;
                    }),
                    
                };
                                                                                
                var __stringFormatText__ = _lnkSuspendedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                if (__stringFormatText__ != null)
                {
                    var values = new List<object>();
                    foreach (var value in __stringFormatText__.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _lnkSuspendedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				// Sends folderName Suspended. Perspective and init action are read from the model
				// once, when this method runs.
				_lnkSuspendedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureRequestManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier  
                        },
                            new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Suspended")  
                        })                    
                    });                    
                
                ViewData["lnkSuspendedPerspectiveBoxLink"] = _lnkSuspendedPerspectiveBoxLink;
                // Service action key for the Suspended folder.
                GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.Suspended"}, _lnkSuspendedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Canceled variant of the folder link, built with the same steps and guard as the other
        /// three.
        /// </summary>
        public virtual void InitializeCanceledPerspectiveBoxLinkElement()
        {
            if (_lnkCanceledPerspectiveBoxLink == null) 
            {
                // Label shared by text, title and help text for the Canceled link.
                var __resourceString_Text__ = "Canceled";
                _lnkCanceledPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.lnkCanceledPerspectiveBoxLink")
                {
                
                    Controller = this,
                    Id = "lnkCanceledPerspectiveBoxLink",
                    
                        HelpText = new StringValueWrapper(__resourceString_Text__),
                    
                        Title = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        Text = new StringValueWrapper(__resourceString_Text__),
                    
                    
                        
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        bool? value = null;
            
                        return value.HasValue ? value.Value : false;
                    }),
                    
                };
                                                                                
                var __stringFormatText__ = _lnkCanceledPerspectiveBoxLink.Text as StringFormatValueWrapper;
                if (__stringFormatText__ != null)
                {
                    var values = new List<object>();
                    foreach (var value in __stringFormatText__.Values)
                    {
                        values.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _lnkCanceledPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				// Sends folderName Canceled along with the model-derived perspective, init action
				// and document identifier.
				_lnkCanceledPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureRequestManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())  
                        },
                            new MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier  
                        },
                            new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("Canceled")  
                        })                    
                    });                    
                
                ViewData["lnkCanceledPerspectiveBoxLink"] = _lnkCanceledPerspectiveBoxLink;
                // Service action key for the Canceled folder.
                GetServiceActionConfiguration(new List<string>() { "ProcedureRequestManagement.Folder.Canceled"}, _lnkCanceledPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates the 2% wide separator cell in the boxes row. The cell has no child elements and
        /// is not placed in ViewData.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // Null guard: the cell is built once, and later calls leave the existing instance in
            // place.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null) 
            {
                // ParentElement is read from the boxes row field at this moment. If the row has
                // not been initialized yet, the cell's parent stays null even if the row is
                // created later.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                
                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    
                        Width = new System.Web.UI.WebControls.Unit("2%"),
                    
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                    
                };
            }
        }

        /// <summary>
        /// Creates the 32% wide tools cell in the boxes row and fills it with its single child
        /// element. As with the separator cell, the boxes row field should be set beforehand so
        /// ParentElement is not null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // Guard that keeps the child from being added twice: the collection and the Add below
            // run only when the cell is first built.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) 
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                
                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    
                        Width = new System.Web.UI.WebControls.Unit("32%"),
                    
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                    
                };
                
                
                // A fresh child collection is assigned, so the cell holds exactly the one child
                // added below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
				// The child initializer must run before the Add, because Add reads the child's
				// field right away. Reversing these steps would add the field's prior value, which
				// is null before the first initialization.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// Adds the tools child created just above. If the child initializer had already
				// run on an earlier call, its guard means the same cached instance is added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        #endregion
    }
}
