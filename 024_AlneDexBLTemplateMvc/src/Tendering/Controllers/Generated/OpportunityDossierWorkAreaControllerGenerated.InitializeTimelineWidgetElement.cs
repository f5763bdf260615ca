/*
 * Lazily builds part of a dossier work area's view-element tree: a timeline content zone and a
 * widgets form that holds a table. Each initializer runs only while its backing field is null, so
 * repeated calls reuse the same instance. Each creates its element, sets the controller and id,
 * stores it in the field and registers it by name through AddViewElementInstance. The form
 * initializer calls the table initializer, which in turn calls the initializer for the table's
 * repeater, so the tree is built top-down from one call.
 */
using System;
using System.Web;

using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Web.UI.WebControls;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Utilities;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		/// <summary>
		/// Builds the timeline zone, which points at the Index action of the TimelineWidget
		/// instance and receives the current dossier's values plus the user's language and culture
		/// as arguments.
		/// </summary>
		public virtual void InitializeTimelineWidgetElement() 
		{
			// The null check makes this a one-time build, so the argument values below are read on
			// the first call only and are not refreshed on later calls, even if the current
			// dossier changes.
			if (this._ctzTimelineWidget == null) 
			{
				OpportunityDossierWorkAreaControllerGenerated thisController = this;
				MVCViewContentZone newCtzTimelineWidget = new MVCViewContentZone();
				newCtzTimelineWidget.Controller = this;
				newCtzTimelineWidget.Id = "ctzTimelineWidget";
				// The row cell field is read as it stands at this point, so it must already be
				// initialized for the zone to get a parent.
				newCtzTimelineWidget.ParentElement = this._trTimelineAreaTdCellTimeLine;
				newCtzTimelineWidget.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.InitOnly;
				newCtzTimelineWidget.MVCInstance = "BusinessLine.Tendering.TimelineWidget";
				newCtzTimelineWidget.ActionName = "Index";
				newCtzTimelineWidget.Arguments = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() {
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// Both dossier arguments cast CurrentDossier to ValueNodeBase and its
						// Value to OpportunityDossierModelGenerated; a CurrentDossier of another
						// node type throws InvalidCastException, and a null one throws
						// NullReferenceException.
						Name = "pPI", 
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentDossier).Value).PPI 
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "dossierUniqueIdentifier", 
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentDossier).Value).UniqueIdentifier 
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "isBuyerSide", 
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false) 
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "currentLanguage", 
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) 
					}, 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "currentCulture", 
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CultureCode) 
					}});
				// The field is set before GetServiceActionConfiguration and registration, so both
				// receive the finished zone through the field.
				this._ctzTimelineWidget = newCtzTimelineWidget;
				this.GetServiceActionConfiguration(new string[] {
							"TimelineWidget.Index"}, this._ctzTimelineWidget);
				this.AddViewElementInstance("TimelineWidget", this._ctzTimelineWidget);
			}
		}
		/// <summary>
		/// Creates the widgets form with an empty child collection, then builds its table and adds
		/// it as the only child.
		/// </summary>
		public virtual void InitializeWidgetsFormElement() 
		{
			if (this._frmWidgetsForm == null) 
			{
				OpportunityDossierWorkAreaControllerGenerated thisController = this;
				MVCViewForm newFrmWidgetsForm = new MVCViewForm();
				newFrmWidgetsForm.Controller = this;
				newFrmWidgetsForm.Id = "frmWidgetsForm";
				// The field must be set before InitializeWidgetsFormTableWidgetsElement runs,
				// because that method reads this._frmWidgetsForm as the table's parent; in the
				// other order the table would get a null parent.
				this._frmWidgetsForm = newFrmWidgetsForm;
				this._frmWidgetsForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeWidgetsFormTableWidgetsElement();
				this._frmWidgetsForm.ChildElements.Add(this._frmWidgetsFormTblTableWidgets);
				// Of the elements built here, only the form is also put into ViewData.
				this.ViewData["frmWidgetsForm"] = this._frmWidgetsForm;
				this.AddViewElementInstance("WidgetsForm", this._frmWidgetsForm);
			}
		}
		public virtual void InitializeWidgetsFormTableWidgetsElement() 
		{
			if (this._frmWidgetsFormTblTableWidgets == null) 
			{
				OpportunityDossierWorkAreaControllerGenerated thisController = this;
				MVCViewTable newFrmWidgetsFormTblTableWidgets = new MVCViewTable();
				newFrmWidgetsFormTblTableWidgets.Controller = this;
				newFrmWidgetsFormTblTableWidgets.Id = "frmWidgetsForm_tblTableWidgets";
				newFrmWidgetsFormTblTableWidgets.CssClass = "DossierWidgetsColumn";
				newFrmWidgetsFormTblTableWidgets.ParentElement = this._frmWidgetsForm;
				// The table is stored in its field before its child initializer runs, mirroring
				// the form, so this._frmWidgetsFormTblTableWidgets is already set while the
				// repeater is being built.
				this._frmWidgetsFormTblTableWidgets = newFrmWidgetsFormTblTableWidgets;
				this._frmWidgetsFormTblTableWidgets.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeWidgetsFormTableWidgetsWidgetsElement();
				// The repeater field is added as returned by its initializer; it is not checked
				// for null before being added.
				this._frmWidgetsFormTblTableWidgets.ChildElements.Add(_frmWidgetsFormTblTableWidgetsRptWidgets);
				this.AddViewElementInstance("WidgetsFormTableWidgets", this._frmWidgetsFormTblTableWidgets);
			}
		}
	}
}
