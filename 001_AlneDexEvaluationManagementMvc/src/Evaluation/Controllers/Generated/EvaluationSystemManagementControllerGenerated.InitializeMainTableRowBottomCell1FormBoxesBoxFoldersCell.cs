/*
 * Lazily builds one cell of the management page: a table cell 32% wide that holds a link box
 * titled "Evaluation Systems Folder List", whose links ask the controller's Folder action for the
 * LastModified, Active or Inactive folder, with a fourth link built by
 * InitializeAllPerspectiveBoxLinkElement. Control runs from the cell initializer to the box
 * initializer, which builds the four links, adds them to the box's Fields and returns so the cell
 * can adopt the box as its child. All state lives in controller fields that stay null until built,
 * and each initializer does nothing once its field is set, so repeat calls neither rebuild nor add
 * duplicates. Each shown link sends an Ajax GET carrying the model's current perspective, its init
 * action and a fixed folder name, and is also published through ViewData.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionModel.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExpressionDeclaration;
using Fenlalio.CommonLibrary.MvcLib.ExpressionDeclaration.Operation;
using Fenlalio.CommonLibrary.MvcLib.ExpressionDeclaration.Operation.SystemTypeDataSourceOperation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FieldFormatters;
using Fenlalio.CommonLibrary.MvcLib.FieldFormatters.SystemFieldFormatter;
using Fenlalio.CommonLibrary.MvcLib.FieldValueDeclarationProvider;
using Fenlalio.CommonLibrary.MvcLib.FieldValueDeclarationProvider.SystemFieldValueDeclarationProvider;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators.SystemModelValidator;
using Fenlalio.CommonLibrary.MvcLib.ValueTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs.PostElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs.PostElement.BoundParameter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs.ViewElementCallInput;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Manager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields.Checkbox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields.RadioButtonGroup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ClientActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.PdfReport;
using Fenlalio.CommonLibrary.MvcLib.Views.PrintReport;
using Fenlalio.CommonLibrary.MvcLib.Views.XmlRest;
using Fenlalio.CommonLibrary.Services.Contracts.Access;
using Fenlalio.CommonLibrary.Services.Contracts.AuditTrail;
using Fenlalio.CommonLibrary.Services.Contracts.ContentProperty;
using Fenlalio.CommonLibrary.Services.Contracts.Evaluation;
using Fenlalio.CommonLibrary.Services.Contracts.Ineur;
using Fenlalio.CommonLibrary.Services.Contracts.Module;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.Services.Contracts.Targeting;
using Fenlalio.CommonLibrary.Services.Contracts.UserEngagement;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PublicModels;
using AlneDex.EvaluationManagement.Services.Contracts.Action;
using AlneDex.EvaluationManagement.Services.Contracts.ActionItem;
using AlneDex.EvaluationManagement.Services.Contracts.ActionItemActionUser;
using AlneDex.EvaluationManagement.Services.Contracts.ActionPlan;
using AlneDex.EvaluationManagement.Services.Contracts.ActionPlanActionUser;
using AlneDex.EvaluationManagement.Services.Contracts.ActionPlanPermissionType;
using AlneDex.EvaluationManagement.Services.Contracts.ActionPlanType;
using AlneDex.EvaluationManagement.Services.Contracts.ActionType;
using AlneDex.EvaluationManagement.Services.Contracts.AnswerType;
using AlneDex.EvaluationManagement.Services.Contracts.DisplayMode;
using AlneDex.EvaluationManagement.Services.Contracts.DisplayOrderType;
using AlneDex.EvaluationManagement.Services.Contracts.DynamicComputation;
using AlneDex.EvaluationManagement.Services.Contracts.DynamicComputationType;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationAction;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationActionUser;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationActionUserType;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationInvite;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationMessage;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationMessageAuditTrail;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationMessageCompany;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationQualifier;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationQualifierGroup;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationTag;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationUser;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationUserFavourite;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationUserType;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationVisibility;
using AlneDex.EvaluationManagement.Services.Contracts.RelationItem;
using AlneDex.EvaluationManagement.Services.Contracts.RelationItemRef;
using AlneDex.EvaluationManagement.Services.Contracts.RelationItemResult;
using AlneDex.EvaluationManagement.Services.Contracts.RelationItemType;
using AlneDex.EvaluationManagement.Services.Contracts.RelationUserUserType;
using AlneDex.EvaluationManagement.Services.Contracts.RelationUserUserTypeDTO;
using AlneDex.EvaluationManagement.Services.Contracts.Rule;
using AlneDex.EvaluationManagement.Services.Contracts.RuleItemGroup;
using AlneDex.EvaluationManagement.Services.Contracts.RuleType;
using AlneDex.EvaluationManagement.Services.Contracts.Scale;
using AlneDex.EvaluationManagement.Services.Contracts.SignificancyCategory;
using AlneDex.EvaluationManagement.Services.Contracts.SignificancyCategoryValues;
using AlneDex.EvaluationManagement.Services.Contracts.Tags;
using AlneDex.EvaluationManagement.Services.Contracts.TagsRelation;
using AlneDex.EvaluationManagement.Services.Contracts.Translation;
using AlneDex.EvaluationManagement.Services.Contracts.Weight;
using AlneDex.EvaluationManagement.Services.Contracts.WorksheetItem;
using AlneDex.EvaluationManagement.Services.Contracts.WorksheetItemResult;
using AlneDex.EvaluationManagement.Services.Contracts.WorksheetItemType;
using AlneDex.Marketplace.Mvc.Marketplace.Models.PublicModels;
using AlneDex.Services.Marketplace.Contracts.UserProfile;
using AlneDex.Services.Marketplace.Contracts.UserProfileFocusArea;
using AlneDex.Services.Marketplace.Contracts.UserProfileType;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.BI.MvcLib.Controls.Visualization.BarChart;
using Fenlalio.BI.MvcLib.Controls.Visualization.Filter;
using Fenlalio.BI.MvcLib.Controls.Visualization.FlashControl;
using Fenlalio.BI.MvcLib.Controls.Visualization.HorizontalBarChart;
using Fenlalio.BI.MvcLib.Controls.Visualization.LineChart;
using Fenlalio.BI.MvcLib.Controls.Visualization.MapControl;
using Fenlalio.BI.MvcLib.Controls.Visualization.ProgressBar;
using Fenlalio.BI.MvcLib.Controls.Visualization.VerticalBarChart;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionModel.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExpressionDeclaration;
using Fenlalio.CommonLibrary.MvcLib.ExpressionDeclaration.Operation;
using Fenlalio.CommonLibrary.MvcLib.ExpressionDeclaration.Operation.SystemTypeDataSourceOperation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FieldFormatters;
using Fenlalio.CommonLibrary.MvcLib.FieldFormatters.SystemFieldFormatter;
using Fenlalio.CommonLibrary.MvcLib.FieldValueDeclarationProvider;
using Fenlalio.CommonLibrary.MvcLib.FieldValueDeclarationProvider.SystemFieldValueDeclarationProvider;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators.SystemModelValidator;
using Fenlalio.CommonLibrary.MvcLib.ValueTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs.PostElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs.PostElement.BoundParameter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs.ViewElementCallInput;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Manager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields.Checkbox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SimpleFields.RadioButtonGroup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ClientActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.PdfReport;
using Fenlalio.CommonLibrary.MvcLib.Views.PrintReport;
using Fenlalio.CommonLibrary.MvcLib.Views.XmlRest;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel> 
    {
        /// <summary>
        /// Builds the folder cell and its single child, the folder link box, at most once per
        /// controller instance; the parent row field must already be built, because its value is
        /// read into ParentElement here and later changes to that field do not reach this cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The null check makes this method idempotent, and it also guards the Add below, so
            // the box can never be appended to the cell twice even if this method is called
            // repeatedly.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // The null string argument passes no element name to the cell; the id follows the
                // path of nested tables, rows and cells down to this cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell((string)null)
                    {
                        Controller= this,
                        Id= "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                        Width= new Unit("32%"),
                        ParentElement= _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                    };
                
                // The collection must exist before the Add below, since the cell is created
                // without one here.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                
                // The box has to be built before it is added; otherwise the field passed to Add
                // would still be null.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                
                // If the box was already built by an earlier direct call, the initializer above
                // skips it and this line still attaches that existing box, so the cell gets
                // exactly one child either way.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
    
    
        /// <summary>
        /// Creates the folder link box and fills it with the four folder links; it depends on the
        /// folder cell field for ParentElement, so calling it before the cell exists leaves the box
        /// without a parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Once the box exists this returns without touching it, so the links are added to
            // Fields only on the first call.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // One empty wrapper is shared by HelpText and Title; Title is replaced further
                // down, while HelpText keeps this empty text.
                var helpWrapper = new StringValueWrapper("");
            
                // The long dotted string prefixes the element id with the release, area and
                // controller names, and the same release name is set in ReleaseName below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller= this,
                    Id= "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement= _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText= helpWrapper,
                    Title=helpWrapper,
                    ReleaseName= "EvaluationManagement",
                    
                    TranslatedTextFunction= delegate(string folderName, string folderLabel)
                    {
                        // The folder name argument is ignored, so each folder is shown with the
                        // label it was given, with no lookup by name.
                        return new StringValueWrapper(folderLabel);
                    }
                    
                };
                
                // These four calls must come before the Fields.Add lines, since each one fills the
                // field that is added there; each call also registers its link in ViewData as a
                // side effect.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                
                // This overwrites the empty Title set in the initializer, so the box shows this
                // fixed caption while its help text stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(@"Evaluation Systems Folder List");
                
                // The order of these Add calls sets the order of the links in the box:
                // LastModified, Active, Inactive, then All.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }
    
    
        /// <summary>
        /// Builds the LastModified folder link once, attaches a click trigger that loads that
        /// folder, stores the link in ViewData and passes it to the base controller's service
        /// action configuration.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // A second call leaves the existing link as it is, so its click trigger is added only
            // once and keeps the argument values from the first build.
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // The same wrapper supplies HelpText, Title and Text, so the link's caption,
                // tooltip and help all read "Last Modified".
                var helpWrapper = new StringValueWrapper("Last Modified");
            
                // OpenInNewWindow is a delegate returning false, so a click stays in the current
                // window and runs the Ajax trigger below.
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller= this,
                    Id= "lnkLastModifiedPerspectiveBoxLink",
                    HelpText= helpWrapper,
                    Title=helpWrapper,
                    Text=helpWrapper,
                    OpenInNewWindow= new DelegateValueWrapper<bool>(()=> false)
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper; it then turns the
                // wrapper's format values into a JSON list stored in a data attribute for
                // client-side use.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesObject = new List<object>();
                    var sentenceValuesWrapper= this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    
                    foreach (var value in sentenceValuesWrapper.Values)
                    {
                        // Each value becomes an entry with an empty Text and its Value, and a
                        // value without HasValue is written as an empty string rather than left
                        // out, so the list keeps one entry per format value in the same order.
                        sentenceValuesObject.Add(new { Text = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    
                    // The serialized list goes into the data-sentencevalues attribute through a
                    // helper meant for HTML attribute output rather than plain JSON.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesObject);
                }
                
                
                // The trigger calls the Folder action of this area's EvaluationSystemManagement
                // controller with an Ajax GET, and BlockForm is set so the form is blocked while
                // the call runs.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add
                (new MVCViewElementCallActionTrigger()
				
				{
                    AreaName= AREA_NAME,
                    ControllerName= "EvaluationSystemManagement",
                    ActionName= "Folder",
                    UseAjax= true,
					BlockForm= true,
                    Method= HttpVerbs.Get,
                    
				    Arguments = new MVCViewArgumentCollection(new []
                    {
                    new MVCViewArgument()
                    {
                        // Perspective and initAction are turned into strings now, when the link is
                        // built, not when it is clicked; Model must therefore be set before this
                        // runs, and later changes to it do not reach an already built link.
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
                        Name = "folderName", 
                        Value = new StringValueWrapper(@"LastModified")
                    }
                    
                    })
                    
				});
                
                // Storing the link under its own id lets a view fetch this instance from ViewData
                // by that key.
                ViewData["lnkLastModifiedPerspectiveBoxLink"]= this._lnkLastModifiedPerspectiveBoxLink;
                
                // The single key joins the controller name, the Folder action and the same folder
                // name that the trigger sends, LastModified.
                base.GetServiceActionConfiguration(new List<string>(new []{@"EvaluationSystemManagement.Folder.LastModified"}), _lnkLastModifiedPerspectiveBoxLink);
            }
        }
    
    
        /// <summary>
        /// Builds the Active folder link the same way as the LastModified one; only the texts, ids
        /// and the folder name sent to the Folder action differ.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (_lnkActivePerspectiveBoxLink == null)
            {
                // "Active" serves at once as caption, tooltip and help text, since the three
                // properties below share this wrapper.
                var helpWrapper = new StringValueWrapper("Active");
            
                _lnkActivePerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller= this,
                    Id= "lnkActivePerspectiveBoxLink",
                    HelpText= helpWrapper,
                    Title=helpWrapper,
                    Text=helpWrapper,
                    OpenInNewWindow= new DelegateValueWrapper<bool>(()=> false)
                };
                
                // As with the other links, the data-sentencevalues attribute is written only if
                // Text is a StringFormatValueWrapper; an empty Values list still produces an
                // attribute holding an empty JSON list.
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesObject = new List<object>();
                    var sentenceValuesWrapper= this._lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    
                    foreach (var value in sentenceValuesWrapper.Values)
                    {
                        sentenceValuesObject.Add(new { Text = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesObject);
                }
                
                
                // Same Ajax GET to Folder as the other links; all three shown triggers send
                // identical perspective and initAction values and differ only in folderName.
                _lnkActivePerspectiveBoxLink.OnClick.Add
                (new MVCViewElementCallActionTrigger()
				
				{
                    AreaName= AREA_NAME,
                    ControllerName= "EvaluationSystemManagement",
                    ActionName= "Folder",
                    UseAjax= true,
					BlockForm= true,
                    Method= HttpVerbs.Get,
                    
				    Arguments = new MVCViewArgumentCollection(new []
                    {
                    new MVCViewArgument()
                    {
                        // Reading Model here throws if the model has not been set, because its
                        // properties are dereferenced while the link is being built.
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
                        Name = "folderName", 
                        Value = new StringValueWrapper(@"Active")
                    }
                    
                    })
                    
				});
                
                // Published under the key "lnkActivePerspectiveBoxLink", which matches the link's
                // Id.
                ViewData["lnkActivePerspectiveBoxLink"]= this._lnkActivePerspectiveBoxLink;
                
                // The configuration key ends in Active, matching the folderName argument of this
                // link's trigger.
                base.GetServiceActionConfiguration(new List<string>(new []{@"EvaluationSystemManagement.Folder.Active"}), _lnkActivePerspectiveBoxLink);
            }
        }
    
    
        /// <summary>
        /// Builds the Inactive folder link on the same pattern, sending the folder name "Inactive"
        /// to the Folder action.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                // "Inactive" is used for the link's text, title and help text alike.
                var helpWrapper = new StringValueWrapper("Inactive");
            
                _lnkInactivePerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller= this,
                    Id= "lnkInactivePerspectiveBoxLink",
                    HelpText= helpWrapper,
                    Title=helpWrapper,
                    Text=helpWrapper,
                    OpenInNewWindow= new DelegateValueWrapper<bool>(()=> false)
                };
                
                // Runs only for a StringFormatValueWrapper Text, mapping each format value to an
                // entry with an empty Text and the value, or an empty string when it has none.
                if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesObject = new List<object>();
                    var sentenceValuesWrapper= this._lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    
                    foreach (var value in sentenceValuesWrapper.Values)
                    {
                        sentenceValuesObject.Add(new { Text = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    
                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesObject);
                }
                
                
                // The click trigger is attached only on the first build, because the surrounding
                // null check skips this block afterwards.
                _lnkInactivePerspectiveBoxLink.OnClick.Add
                (new MVCViewElementCallActionTrigger()
				
				{
                    AreaName= AREA_NAME,
                    ControllerName= "EvaluationSystemManagement",
                    ActionName= "Folder",
                    UseAjax= true,
					BlockForm= true,
                    Method= HttpVerbs.Get,
                    
				    Arguments = new MVCViewArgumentCollection(new []
                    {
                    new MVCViewArgument()
                    {
                        // The perspective and initAction strings are fixed when the link is built;
                        // a later change to the model does not update this link.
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
                        Name = "folderName", 
                        Value = new StringValueWrapper(@"Inactive")
                    }
                    
                    })
                    
				});
                
                // Registered in ViewData under the same key as the link's Id, like the other
                // folder links.
                ViewData["lnkInactivePerspectiveBoxLink"]= this._lnkInactivePerspectiveBoxLink;
                
                // The key names the Inactive folder, the same value this link sends as folderName.
                base.GetServiceActionConfiguration(new List<string>(new []{@"EvaluationSystemManagement.Folder.Inactive"}), _lnkInactivePerspectiveBoxLink);
            }
        }
    }
}
