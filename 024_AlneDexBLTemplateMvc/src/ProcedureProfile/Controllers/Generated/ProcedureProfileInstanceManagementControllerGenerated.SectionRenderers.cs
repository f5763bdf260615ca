/*
 * Builds four search-form inputs, two text boxes for catalog versions and two date-time boxes for
 * a create-date range, each bound to a field of the search criteria model. Every initializer
 * follows the same path: it creates the element once, links the model field to a node identifier
 * that carries the label text, attaches a label, and stores the element in ViewData under its Id.
 * Each call reads Model.SearchCriteria.Value as
 * ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated, so Model must be set
 * beforehand and that value must be of this type, or the cast throws InvalidCastException.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MenuRenderer;
using Fenlalio.CommonLibrary.MvcLib.Common.RegexProcessors;
using Fenlalio.CommonLibrary.MvcLib.Content.Previewer.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Commons.BusinessObjects.BLCompany;
using AlneDex.BLTemplate.Commons.BusinessObjects.BLUnitOfMeasure;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Structure;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Structure.Filters;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Export;
					using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.Common.Platform.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated 
{
	/// <summary>
	/// Base class for ProcedureProfileInstanceManagementController.
	/// </summary>
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLine.BusinessLineMvcBase.Controllers.Managements.BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{
		#region Section Renderers

		/// <summary>
		/// Element initializer for the UI component txtCatalogVersion
		/// </summary>
		public virtual void InitializeCatalogVersionElement()
		{
			// The null check makes repeated calls harmless: after the first call the existing
			// element and its ViewData entry stay as they are.
			if(_txtCatalogVersion == null)
			{
				// One wrapper instance is assigned to both HelpText and Title.
				var titleText = new StringValueWrapper("");
				// ValueNode re-reads the criteria field on each invocation, so it follows a later
				// replacement of SearchCriteria.Value, while Value keeps the field object read
				// here during construction.
				_txtCatalogVersion = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtCatalogVersion")
				{
					Controller = this,
					Id = "txtCatalogVersion",
					Name = "txtCatalogVersion",
					ValueNode = () => { return ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion;},
					HelpText = titleText,
					Title = titleText,
					Value = ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion,
					MaxLength = 10
				};
				// The identifier wraps the same criteria field and is then set as that field's
				// NodeId, so the field and its identifier reference each other; Name matches the
				// element Id.
				MVCViewElementNodeIdentifier txtCatalogVersionNodeIdentifier = null;
				txtCatalogVersionNodeIdentifier =  new MVCViewElementNodeIdentifier(((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion){  Name = "txtCatalogVersion" };
				((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion.NodeId = txtCatalogVersionNodeIdentifier;
   				// The label text is stored on the identifier, and the label element below reuses
   				// this same wrapper as its Text.
   				txtCatalogVersionNodeIdentifier.Label = new StringValueWrapper("Catalog Version");
   				
   				// The label Id is the field name plus "Label", here "CatalogVersionLabel", which
   				// keeps it distinct from the text box Id "txtCatalogVersion".
   				var lbl_txtCatalogVersion = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtCatalogVersion")
   				{
   					Id = "CatalogVersionLabel",
   					Controller = this,
   					Text = txtCatalogVersionNodeIdentifier.Label
   				};
				var parentForLabel_txtCatalogVersion = _txtCatalogVersion;
		
				// Attaching the label to the text box ties the two elements together; the label is
				// stored nowhere else.
				parentForLabel_txtCatalogVersion.AssociatedLabel = lbl_txtCatalogVersion;
		
				// The ViewData key equals the element Id, so the view looks the element up by
				// "txtCatalogVersion".
				ViewData["txtCatalogVersion"] = _txtCatalogVersion;
			}
		}
					
		/// <summary>
		/// Element initializer for the UI component txtDocumentsCatalogVersion
		/// </summary>
		public virtual void InitializeDocumentsCatalogVersionElement()
		{
			// This follows the same once-only pattern as the catalog version box, bound to
			// DocumentsCatalogVersion with the same MaxLength of 10.
			if(_txtDocumentsCatalogVersion == null)
			{
				var titleText = new StringValueWrapper("");
				_txtDocumentsCatalogVersion = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtDocumentsCatalogVersion")
				{
					Controller = this,
					Id = "txtDocumentsCatalogVersion",
					Name = "txtDocumentsCatalogVersion",
					ValueNode = () => { return ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).DocumentsCatalogVersion;},
					HelpText = titleText,
					Title = titleText,
					Value = ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).DocumentsCatalogVersion,
					MaxLength = 10
				};
				MVCViewElementNodeIdentifier txtDocumentsCatalogVersionNodeIdentifier = null;
				// The field's NodeId is overwritten only inside this guarded block, so it is set
				// once per controller instance.
				txtDocumentsCatalogVersionNodeIdentifier =  new MVCViewElementNodeIdentifier(((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).DocumentsCatalogVersion){  Name = "txtDocumentsCatalogVersion" };
				((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).DocumentsCatalogVersion.NodeId = txtDocumentsCatalogVersionNodeIdentifier;
   				txtDocumentsCatalogVersionNodeIdentifier.Label = new StringValueWrapper("Documents Catalog Version");
   				
   				var lbl_txtDocumentsCatalogVersion = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.txtDocumentsCatalogVersion")
   				{
   					Id = "DocumentsCatalogVersionLabel",
   					Controller = this,
   					Text = txtDocumentsCatalogVersionNodeIdentifier.Label
   				};
				var parentForLabel_txtDocumentsCatalogVersion = _txtDocumentsCatalogVersion;
		
				parentForLabel_txtDocumentsCatalogVersion.AssociatedLabel = lbl_txtDocumentsCatalogVersion;
		
				// The element is stored under the key "txtDocumentsCatalogVersion", matching its
				// Id.
				ViewData["txtDocumentsCatalogVersion"] = _txtDocumentsCatalogVersion;
			}
		}
					
		/// <summary>
		/// Element initializer for the UI component dtmbCreateDateFrom
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			// The date boxes get no MaxLength; instead they receive a working-hours flag after
			// construction.
			if(_dtmbCreateDateFrom == null)
			{
				// Unlike the text boxes, the title and help text here are non-empty. They carry
				// the same words as the label, but the label uses a separate wrapper instance.
				var titleText = new StringValueWrapper("Create Date from");
				_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.dtmbCreateDateFrom")
				{
					Controller = this,
					Id = "dtmbCreateDateFrom",
					Name = "dtmbCreateDateFrom",
					ValueNode = () => { return ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom;},
					HelpText = titleText,
					Title = titleText,
					Value = ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom
				};
				// ValidateWorkingHours receives the element just built together with the
				// underscore-joined model path "Model_SearchCriteria_CreateDateFrom", so the
				// element must exist before this line. The returned bool is wrapped and stored on
				// the element.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				MVCViewElementNodeIdentifier dtmbCreateDateFromNodeIdentifier = null;
				// This gives the lower bound of the date range the same field-to-identifier link
				// as the text boxes.
				dtmbCreateDateFromNodeIdentifier =  new MVCViewElementNodeIdentifier(((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom){  Name = "dtmbCreateDateFrom" };
				((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom.NodeId = dtmbCreateDateFromNodeIdentifier;
   				dtmbCreateDateFromNodeIdentifier.Label = new StringValueWrapper("Create Date from");
   				
   				// The label Id "CreateDateFromLabel" follows the field-name-plus-Label pattern.
   				var lbl_dtmbCreateDateFrom = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.dtmbCreateDateFrom")
   				{
   					Id = "CreateDateFromLabel",
   					Controller = this,
   					Text = dtmbCreateDateFromNodeIdentifier.Label
   				};
				var parentForLabel_dtmbCreateDateFrom = _dtmbCreateDateFrom;
		
				parentForLabel_dtmbCreateDateFrom.AssociatedLabel = lbl_dtmbCreateDateFrom;
		
				// The element is published under "dtmbCreateDateFrom", its Id.
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}
					
		/// <summary>
		/// Element initializer for the UI component dtmbCreateDateTo
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
			// This builds the upper bound of the range and mirrors the "from" initializer; it
			// performs no check against the "from" value.
			if(_dtmbCreateDateTo == null)
			{
				var titleText = new StringValueWrapper("Create Date to");
				_dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.dtmbCreateDateTo")
				{
					Controller = this,
					Id = "dtmbCreateDateTo",
					Name = "dtmbCreateDateTo",
					ValueNode = () => { return ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo;},
					HelpText = titleText,
					Title = titleText,
					Value = ((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo
				};
				// The same flag call is made, with the path "Model_SearchCriteria_CreateDateTo"
				// naming the upper-bound field.
				_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
				MVCViewElementNodeIdentifier dtmbCreateDateToNodeIdentifier = null;
				// The NodeId set on CreateDateTo is independent of the one set on CreateDateFrom.
				dtmbCreateDateToNodeIdentifier =  new MVCViewElementNodeIdentifier(((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo){  Name = "dtmbCreateDateTo" };
				((ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo.NodeId = dtmbCreateDateToNodeIdentifier;
   				dtmbCreateDateToNodeIdentifier.Label = new StringValueWrapper("Create Date to");
   				
   				// The label Id is "CreateDateToLabel" and its Text is the "Create Date to" wrapper
   				// held by the identifier.
   				var lbl_dtmbCreateDateTo = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.dtmbCreateDateTo")
   				{
   					Id = "CreateDateToLabel",
   					Controller = this,
   					Text = dtmbCreateDateToNodeIdentifier.Label
   				};
				var parentForLabel_dtmbCreateDateTo = _dtmbCreateDateTo;
		
				parentForLabel_dtmbCreateDateTo.AssociatedLabel = lbl_dtmbCreateDateTo;
		
				// The element is stored under "dtmbCreateDateTo"; calling this initializer again
				// leaves the entry unchanged because of the null guard.
				ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
			}
		}
					
		
		#endregion

   	}
}
