/*
 * Builds and registers the view elements of a buyer dossier edit page. Each Initialize method
 * creates its element, wires it to this controller, a parent element and model data, and registers
 * it under a key with AddViewElementInstance. The void initializers store the element in a field
 * and do nothing when that field is already set, so each element is built once per controller
 * instance. Parents are read from fields such as _lkpBusinessOperation,
 * _divBusinessOperationContainer and _divProcedureDetail, so those should be set before the
 * children are built. The per-row span initializer instead returns a new element on every call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Routing;
using System.Web.SessionState;
using System.Web.Mvc;
using System.Web.Mvc.Html;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Workflow;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Methods
		
		
		/// <summary>
		/// Initializes the business operation text element.
		/// </summary>
		public virtual void InitializeBusinessOperationTextElement()
		{
			// Guard on the field: once the textbox exists, later calls leave it and its
			// registration untouched.
			if(_txtBusinessOperationText == null)
			{
				// One empty-text wrapper instance serves as both HelpText and Title.
				StringValueWrapper wrapper = new StringValueWrapper("");
				
				// instantiate the element instance
				MVCViewTextBox element = new MVCViewTextBox("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.txtBusinessOperationText");
				
				element.Controller = this;
				element.Id = "txtBusinessOperationText";
				element.Name = "txtBusinessOperationText";
				// ValueNode is a delegate, so it reads Model.BusinessOperationName when invoked,
				// while Value below captures the node present at initialization.
				element.ValueNode = () => { return this.Model.BusinessOperationName; };
				element.ParentElement = this._lkpBusinessOperation;
				element.HelpText = wrapper;
				element.Title = wrapper;
				element.Value = this.Model.BusinessOperationName;
				
				this._txtBusinessOperationText = element;
				
				// Only a non-null, enabled node gets an identifier, and it carries the element's
				// name so the model node can be matched to this textbox.
				if(this.Model.BusinessOperationName != null && this.Model.BusinessOperationName.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationName);
					
					identifier.Name = "txtBusinessOperationText";
					
					this.Model.BusinessOperationName.NodeId = identifier;
				}
				
				// The registration key drops the "txt" prefix used by Id and Name.
				AddViewElementInstance("BusinessOperationText", _txtBusinessOperationText);
			}
		}
		
		/// <summary>
		/// Initializes the business operation button element.
		/// </summary>
		public virtual void InitializeBusinessOperationButtonElement()
		{
			if(_btnBusinessOperationButton == null)
			{
				MVCViewButton element = new MVCViewButton();
				
				element.Controller = this;
				element.Id = "btnBusinessOperationButton";
				element.ParentElement = this._lkpBusinessOperation;
				
				this._btnBusinessOperationButton = element;
				
				if (this._btnBusinessOperationButton.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					
					var formatWrapper = this._btnBusinessOperationButton.Text as StringFormatValueWrapper;
					
					foreach (var value in formatWrapper.Values)
					{
						values.Add(new { locale = string.Empty, translation = value.HasValue ? value.Value : string.Empty });
					}
					
					this._btnBusinessOperationButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			
				// A click opens SelectBusinessOperation/Index in the "BusinessOperationDialog"
				// modal, passing onlyActive=true and this model's key, with a callback URL to this
				// controller's RefreshOperationLookup for the same key; Esc does not close it, but
				// ModalClose is on.
				element.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				    {
				    ModalDialogId = "BusinessOperationDialog",
				    ScrollBar = false,
				    EscClose = false,
				    ModalClose = true,
				    ShowTitle = true,
				    IframeScrollBar = true,
				    AreaName = AREA_NAME,
				    ControllerName = "SelectBusinessOperation",
				    ActionName = "Index",
				    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				            {
				                new MVCViewArgument()
				                {
				                    Name = "onlyActive",
				                    Value = new BooleanValueWrapper(true),
				                },
				                new MVCViewArgument()
				                {
				                    Name = "buyerDossierModelKey",
				                    Value = this.Model.ModelKey,
				                }
				            }
				            ),
				   	CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshOperationLookup"),
				});
			
				GetServiceActionConfiguration(new[]{"SelectBusinessOperation.Index"}, this._btnBusinessOperationButton);
				
				AddViewElementInstance("BusinessOperationButton", _btnBusinessOperationButton);
			}
		}
		
		/// <summary>
		/// Initializes the item operation name element.
		/// </summary>
		public virtual MVCViewSpan InitializeItemOperationNameElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode item, int rowIdxAutoComplete1)
		{
			// No field or guard here: every call makes a fresh span that is neither stored nor
			// registered, so the caller owns it.
			var element = new MVCViewSpan();
			
			element.Controller = this;
			// The row index makes the id unique per row, e.g. row 3 gives
			// "spnItemOperationName_3"; the same string is reused for the node identifier below.
			element.Id = string.Format("spnItemOperationName_{0}", rowIdxAutoComplete1);
			element.ValueNode = () => { return item.Value.Name; };
			element.ParentElement = parent;
			// Text stays null when the item is empty or its Name has no value.
			element.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			    
			// For a format wrapper with values "A" and an empty one, the attribute holds
			// [{locale:"", translation:"A"}, {locale:"", translation:""}]: empty values become
			// empty strings and locale is always empty.
			if (element.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
			
				var formatWrapper = element.Text as StringFormatValueWrapper;
			
				foreach (var value in formatWrapper.Values)
				{
					values.Add(new { locale = string.Empty, translation = value.HasValue ? value.Value : string.Empty });
				}
			
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
			// HasValue is checked first, so Name is only read from an item that has a value.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				
				identifier.Name = string.Format("spnItemOperationName_{0}", rowIdxAutoComplete1);
				
				item.Value.Name.NodeId = identifier;
			}
			
			return element;
		}
		         		 		    
		/// <summary>
		/// Initializes the BO validation element.
		/// </summary>
		public virtual void InitializeBOValidationElement()
		{
			if(_spnBOValidation == null)
			{
				MVCViewSpan element = new MVCViewSpan();
				
				element.Controller = this;
				element.Id = "spnBOValidation";
				element.CssClass = "Validation";
				// Parented to the business operation container, not to the lookup that the textbox
				// and button hang under.
				element.ParentElement = this._divBusinessOperationContainer;
				
				this._spnBOValidation = element;
				
				if (this._spnBOValidation.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					
					var formatWrapper = this._spnBOValidation.Text as StringFormatValueWrapper;
					
					foreach (var value in formatWrapper.Values)
					{
						values.Add(new { locale = string.Empty, translation = value.HasValue ? value.Value : string.Empty });
					}
					
					this._spnBOValidation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			
				AddViewElementInstance("BOValidation", _spnBOValidation);
			}
		}
		
		/// <summary>
		/// Initializes the procedure team element.
		/// </summary>
		public virtual void InitializeProcedureTeamElement()
		{
			if(_divProcedureTeam == null)
			{
				MVCViewDiv element = new MVCViewDiv();
				
				element.Controller = this;
				element.Id = "divProcedureTeam";
				// The delegate is re-evaluated when visibility is read, so it follows later model
				// changes. With CanChangeTeam true and UsingTeams true the div is hidden.
				// Otherwise it shows when UsingTeams is true or the current dossier's
				// DismissWorkflow is not true; e.g. UsingTeams false and DismissWorkflow true
				// hides it, while UsingTeams false and DismissWorkflow unset shows it.
				element.IsVisible = new DelegateValueWrapper<bool?>(() =>
				    {
				        if(this.Model.CanChangeTeam.HasValue && this.Model.CanChangeTeam.Value.Value == true && this.Model.UsingTeams.Value.Value == true)
				        {
				            return false;
				        }
				        else
				        {
				            return this.Model.UsingTeams.Value.Value == true || !(this.Model.CurrentDossier.Value.DismissWorkflow.HasValue && this.Model.CurrentDossier.Value.DismissWorkflow.Value.Value == true);
				        }
				    });
				
				element.ParentElement = this._divProcedureDetail;
				
				// Assigned before the child initializers run, because the label reads
				// _divProcedureTeam as its ParentElement.
				this._divProcedureTeam = element;
				
				// The container gets a new, empty child collection here, which the three calls
				// below fill.
				this._divProcedureTeam.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each child is initialized and then added right away, so the children appear in
				// the order label, name, validation.
				InitializeProcedureTeamLabelElement();
				this._divProcedureTeam.ChildElements.Add(this._spnProcedureTeamLabel);
				InitializeProcedureTeamNameElement();
				this._divProcedureTeam.ChildElements.Add(this._txtProcedureTeamName);
				InitializeProcedureTeamValidationElement();
				this._divProcedureTeam.ChildElements.Add(this._spnProcedureTeamValidation);
				
				AddViewElementInstance("ProcedureTeam", _divProcedureTeam);
			}
		}
		
		/// <summary>
		/// Initializes the procedure team label element.
		/// </summary>
		public virtual void InitializeProcedureTeamLabelElement()
		{
			if(_spnProcedureTeamLabel == null)
			{
				// Fixed label text shared by HelpText, Title and Text; the element itself is
				// created with a dotted key string.
				StringValueWrapper wrapper = new StringValueWrapper("Procedure Team");
				
				// instantiate the element instance
				MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.spnProcedureTeamLabel");
				
				element.Controller = this;
				element.Id = "spnProcedureTeamLabel";
				element.CssClass = "Label InlineBlock";
				element.ParentElement = this._divProcedureTeam;
				element.HelpText = wrapper;
				element.Title = wrapper;
				element.Text = wrapper;
				
				this._spnProcedureTeamLabel = element;
				
				if (this._spnProcedureTeamLabel.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					
					var formatWrapper = this._spnProcedureTeamLabel.Text as StringFormatValueWrapper;
					
					foreach (var value in formatWrapper.Values)
					{
						values.Add(new { locale = string.Empty, translation = value.HasValue ? value.Value : string.Empty });
					}
					
					this._spnProcedureTeamLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			
				// Registered under "ProcedureTeamLabel" and, through the container above, also
				// present as the first child of the team div.
				AddViewElementInstance("ProcedureTeamLabel", _spnProcedureTeamLabel);
			}
		}
		
		#endregion
	}
}
