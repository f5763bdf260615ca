/*
 * Builds, on demand, the view elements for two table rows of the procedure edit form: the end of
 * the annual purchasing plan row (a link to the plan's view page and a validation cell) and the
 * whole mission-and-vision row (label, text area and validation cell). Each Initialize method
 * creates its element only while the backing field is null, sets this controller and a parent
 * element on it, stores it in the field and registers it by name through AddViewElementInstance. A
 * row initializer calls its cell initializers in order, and a cell initializer calls its child's
 * initializer, adding each stored field to the parent's collection. ParentElement is read from the
 * parent's field when the child is created, so a child built before its parent gets a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Services;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<
	ProcedureEditModel>
	{
		#region RowApp
		public virtual void InitializeAppViewLinkElement()
		{
			// The null guard makes repeated calls harmless: once the field is set, later calls add
			// and register nothing.
			if (_lnkAppViewLink == null)
			{
				var instance = this;
				var localInstance = new MVCViewLink(null);
				localInstance.Controller = this;
				localInstance.Id = @"lnkAppViewLink";
				localInstance.CssClass = @"Underline";
				// The visibility delegate is evaluated whenever the value is read, not here, so it
				// follows later model changes. It hides the link when there is no current plan,
				// the plan has no year, or the year equals boxed int 0.
				localInstance.IsVisible = 
				new DelegateValueWrapper<bool?>(() =>
				{
				    return Model.CurrentYearAnnualPurchasingPlan != null && Model.CurrentYearAnnualPurchasingPlan.HasValue && Model.CurrentYearAnnualPurchasingPlan.Value.Year != null && !object.Equals(Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value, 0);
				});
				localInstance.ParentElement = _trRowAppTdCell2;
				// Unlike IsVisible, the link text is read from the model once, at creation time.
				localInstance.Text = (Model.CurrentYearAnnualPurchasingPlan.Value).Year;
				localInstance.OpenInNewWindow = 
				new DelegateValueWrapper<bool>(() =>
				{
				    return true;
				});
				// The field is assigned before the attribute, URL and configuration steps because
				// those steps go through _lnkAppViewLink rather than the local variable.
				instance._lnkAppViewLink = localInstance;
				// When the text is a format wrapper, each of its values is written into the
				// data-sentencevalues attribute as an object with an empty id and the value as
				// name. A missing value becomes an empty name, so values "A" and none give
				// [{id:"",name:"A"},{id:"",name:""}].
				if (_lnkAppViewLink.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var wrapper = _lnkAppViewLink.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> value in wrapper.Values)
				    {
				        sentenceValues.Add(new { id = string.Empty, name =  value.HasValue ? value.Value : string.Empty });
				    }
				    _lnkAppViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The plan's Id is the only route argument, so the link points at the View action
				// of AnnualPurchasingPlanEdit in the App area for that plan.
				var arguments = new MVCViewArgumentCollection(new[]{
				 	new MVCViewArgument(){Name = "id", Value = (Model.CurrentYearAnnualPurchasingPlan.Value).Id},
				});
				_lnkAppViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "App", "AnnualPurchasingPlanEdit", "View", arguments, false, null));
				// The action key is passed together with the link once Href is set, so the link
				// already has its final state when it is handed over.
				this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.View" }, _lnkAppViewLink);
				AddViewElementInstance("AppViewLink", _lnkAppViewLink);
			}
		}
		/// <summary>
		/// The validation cell is only an empty table cell with the Validation class; it gets no
		/// child elements here.
		/// </summary>
		public virtual void InitializeRowAppCell3Element()
		{
			if (_trRowAppTdCell3 == null)
			{
				var instance = this;
				var localInstance = new MVCViewTableCell(null);
				localInstance.Controller = this;
				localInstance.Id = @"trRowApp_tdCell3";
				localInstance.CssClass = @"Validation";
				localInstance.ParentElement = _trRowApp;
				instance._trRowAppTdCell3 = localInstance;
				AddViewElementInstance("RowAppCell3", _trRowAppTdCell3);
			}
		}
		#endregion
		#region RowMissionVision
		/// <summary>
		/// These fields hold the mission-and-vision row and its parts; each stays null until its
		/// initializer runs, which is what the null guards test.
		/// </summary>
		protected MVCViewTableRow _trRowMissionVision;
		protected MVCViewTableCell _trRowMissionVisionTdCell1;
		protected MVCViewLabel _lblMissionVisionLabel;
		protected MVCViewTableCell _trRowMissionVisionTdCell2;
		protected MVCViewTextArea _txaMissionVisionDescription;
		protected MVCViewTableCell _trRowMissionVisionTdCell3;
		public virtual void InitializeRowMissionVisionElement()
		{
			if (_trRowMissionVision == null)
			{
				var instance = this;
				var localInstance = new MVCViewTableRow(null);
				localInstance.Controller = this;
				localInstance.Id = @"trRowMissionVision";
				localInstance.IsVisible = 
				new DelegateValueWrapper<bool?>(() =>
				{
				    // The conditional operator binds looser than &&, so the whole chain before "?"
				    // is its condition. The row is shown only when the acquisition flag is visible
				    // and true, a current plan exists, the planned count has a value and that
				    // count is above 0; a count of 0 hides it.
				    return this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && this.Model.CurrentYearAnnualPurchasingPlan.HasValue && (this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value && this.Model.PlanedAcquisitionCount.HasValue) ? this.Model.PlanedAcquisitionCount.Value.Value > 0 : false;
				});
				localInstance.ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails;
				// The row is stored before its cells are built because each cell initializer reads
				// _trRowMissionVision as its ParentElement.
				instance._trRowMissionVision = localInstance;
				// The Cells collection must exist before the Add calls below; cells are added in
				// order 1, 2, 3, which fixes their column order.
				_trRowMissionVision.Cells = new MVCViewTableCellCollection();
				this.InitializeRowMissionVisionCell1Element();
				this._trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell1);
				this.InitializeRowMissionVisionCell2Element();
				this._trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell2);
				this.InitializeRowMissionVisionCell3Element();
				this._trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell3);
				AddViewElementInstance("RowMissionVision", _trRowMissionVision);
			}
		}
		public virtual void InitializeRowMissionVisionCell1Element()
		{
			if (_trRowMissionVisionTdCell1 == null)
			{
				var instance = this;
				var localInstance = new MVCViewTableCell(null);
				localInstance.Controller = this;
				localInstance.Id = @"trRowMissionVision_tdCell1";
				localInstance.CssClass = @"Label";
				localInstance.ParentElement = _trRowMissionVision;
				instance._trRowMissionVisionTdCell1 = localInstance;
				// The child collection is created first, then the label initializer fills
				// _lblMissionVisionLabel, which is added right after.
				_trRowMissionVisionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMissionVisionLabelElement();
				this._trRowMissionVisionTdCell1.ChildElements.Add(_lblMissionVisionLabel);
				AddViewElementInstance("RowMissionVisionCell1", _trRowMissionVisionTdCell1);
			}
		}
		public virtual void InitializeMissionVisionLabelElement()
		{
			if (_lblMissionVisionLabel == null)
			{
				// One wrapper is used for help text, title and text, so the three show the same
				// string; the constructor argument is the element's translation key.
				var helpText = new StringValueWrapper("Mission And Vision:");
				var instance = this;
				var localInstance = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMissionVisionLabel");
				localInstance.Controller = this;
				localInstance.Id = @"lblMissionVisionLabel";
				localInstance.ParentElement = _trRowMissionVisionTdCell1;
				localInstance.HelpText = helpText;
				localInstance.Title = helpText;
				localInstance.Text = helpText;
				instance._lblMissionVisionLabel = localInstance;
				// Same sentence-values step as for the link. With a plain StringValueWrapper as
				// text, this branch is skipped.
				if (_lblMissionVisionLabel.Text is StringFormatValueWrapper) {
				    var sentenceValues = new List<object>();
				    var wrapper = _lblMissionVisionLabel.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> value in wrapper.Values)
				    {
				        sentenceValues.Add(new { id = string.Empty, name =  value.HasValue ? value.Value : string.Empty });
				    }
				    _lblMissionVisionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("MissionVisionLabel", _lblMissionVisionLabel);
			}
		}
		public virtual void InitializeRowMissionVisionCell2Element()
		{
			if (_trRowMissionVisionTdCell2 == null)
			{
				var instance = this;
				var localInstance = new MVCViewTableCell(null);
				localInstance.Controller = this;
				localInstance.Id = @"trRowMissionVision_tdCell2";
				localInstance.CssClass = @"Field";
				localInstance.ParentElement = _trRowMissionVision;
				instance._trRowMissionVisionTdCell2 = localInstance;
				_trRowMissionVisionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMissionVisionDescriptionElement();
				this._trRowMissionVisionTdCell2.ChildElements.Add(_txaMissionVisionDescription);
				AddViewElementInstance("RowMissionVisionCell2", _trRowMissionVisionTdCell2);
			}
		}
		public virtual void InitializeMissionVisionDescriptionElement()
		{
			if (_txaMissionVisionDescription == null)
			{
				// The text area's help text and title are empty.
				var helpText = new StringValueWrapper("");
				var instance = this;
				var localInstance = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaMissionVisionDescription");
				localInstance.Controller = this;
				localInstance.Id = @"txaMissionVisionDescription";
				localInstance.Name = @"txaMissionVisionDescription";
				// ValueNode is a delegate that fetches the model node each time it is called,
				// while Value below is copied from the model once at creation.
				localInstance.ValueNode = 
				() =>
				{
				    return this.Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision;
				};
				// The text area is disabled, so it shows the plan's mission text without letting
				// it be changed, even though ValueMode is Edit.
				localInstance.IsEnabled = false;
				localInstance.ParentElement = _trRowMissionVisionTdCell2;
				localInstance.HelpText = helpText;
				localInstance.Title = helpText;
				localInstance.Value = (Model.CurrentYearAnnualPurchasingPlan.Value).MissionVision;
				// At most 4000 characters, shown in 4 visible rows.
				localInstance.MaxLength = 4000;
				localInstance.ValueMode = RenderValueMode.Edit;
				localInstance.Rows = new ShortValueWrapper(4);
				instance._txaMissionVisionDescription = localInstance;
				// The node id is set only when a plan exists, its MissionVision node is not null
				// and that node is enabled. The id carries the text area's name, linking the model
				// node to the "txaMissionVisionDescription" field.
				if (this.Model.CurrentYearAnnualPurchasingPlan.HasValue && !object.ReferenceEquals((this.Model.CurrentYearAnnualPurchasingPlan.Value).MissionVision, null) && this.Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision.IsEnabled)
				{
				    var elementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision);
				    elementNodeIdentifier.Name = "txaMissionVisionDescription";
				    this.Model.CurrentYearAnnualPurchasingPlan.Value.MissionVision.NodeId = elementNodeIdentifier;
				}
				AddViewElementInstance("MissionVisionDescription", _txaMissionVisionDescription);
			}
		}
		/// <summary>
		/// Third, empty validation cell of the mission-and-vision row, matching the one in the App
		/// row.
		/// </summary>
		public virtual void InitializeRowMissionVisionCell3Element()
		{
			if (_trRowMissionVisionTdCell3 == null)
			{
				var instance = this;
				var localInstance = new MVCViewTableCell(null);
				localInstance.Controller = this;
				localInstance.Id = @"trRowMissionVision_tdCell3";
				localInstance.CssClass = @"Validation";
				localInstance.ParentElement = _trRowMissionVision;
				instance._trRowMissionVisionTdCell3 = localInstance;
				AddViewElementInstance("RowMissionVisionCell3", _trRowMissionVisionTdCell3);
			}
		}
		#endregion
	}
}
