/*
 * Builds and serves a modal screen where the user enters four-digit years for each of several
 * document templates and then confirms them. Create stores its posted arguments in fields. The
 * model is then filled from a Tendering service init call that reads those fields.
 * InitializeElements builds a lazily cached element tree: a form with one fieldset per document
 * template, each holding a nested repeater of year rows with add and delete icons, plus Cancel and
 * Confirm buttons. Confirm first runs a client-side call with the hidden-field and
 * period-container id prefixes, then posts by Ajax to SavePeriods, which binds the form data into
 * the model. Each public action passes through the same gate: credit check, before meta action,
 * internal handler, after meta action, then credit recording on success.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Fields for the fixed part of the element tree are filled lazily by the Initialize methods.
	/// Each of those methods creates its element only while its field is null, so repeated
	/// InitializeElements calls on the same instance reuse the same objects.
	/// </summary>
	public abstract class SelectPeriodForAttestationForMultipleDocumentsControllerGenerated : BusinessLineControllerBase<SelectPeriodForAttestationForMultipleDocumentsModel>
	{
		#region "Constants"

		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SelectPeriodForAttestationForMultipleDocuments";
		private const string VIEW_NAME = "SelectPeriodForAttestationForMultipleDocuments";
		#endregion

		/// <summary>
		/// Perspective handed to the model constructors. CreateModel passes it through unchanged,
		/// while Create substitutes the Default perspective when it is null.
		/// </summary>
		private SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum? _currentPerspective;
		#region Elements Definition

		/// <summary>
		/// These fields cache only the fixed containers and buttons. Every per-row element under
		/// the two repeaters is returned from its Initialize method and attached to its parent,
		/// never stored in a field.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _divMainContainer;
		protected MVCViewDiv _divRepeaterPeriodMultipleDocumentContainer;
		protected MVCViewRepeater _rptRepeaterMultipleDocumentAdhocPeriod;
		protected MVCViewDiv _divRepeaterPeriodMultipleDocumentContainerDivButtons;
		protected MVCViewButton _btnCloseGen;
		protected MVCViewButton _btnSaveGen;

		#endregion

		#region Public Properties
		public override string ReleaseName => "BusinessLine";


		public override string AreaName => AREA_NAME;

		public override string ControllerName => "SelectPeriodForAttestationForMultipleDocuments";

		public override string ViewName => "SelectPeriodForAttestationForMultipleDocuments";

		public override string ScreenCode => "BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments";

		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Creates the list on the first call and returns that same instance afterwards, so entries
		/// a caller adds persist for the controller's lifetime. Nothing in this class ever adds to
		/// it, so here it stays empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}
		#endregion

		#region Protected implementations
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#endregion

		#region Protected Methods
		///<summary>
		///Initialize the main form element and child elements
		///</summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{ // Create Element definition only if not yet created for this request

				// The form is assigned to its field before InitializeMainContainerElement runs,
				// because that method reads _frmMainForm as the container's ParentElement. With
				// the order reversed, the container's parent would be null.
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = @"frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainContainerElement();
				_frmMainForm.ChildElements.Add(_divMainContainer);
				// Publishes the form under its own id so the view can fetch the root of the
				// element tree from ViewData.
				ViewData[@"frmMainForm"] = _frmMainForm;				
			}
		}

		///<summary>
		///Initialize the divMainContainer element and child elements
		///</summary>
		public virtual void InitializeMainContainerElement()
		{
			if (_divMainContainer == null)
			{ // Create Element definition only if not yet created for this request

				// ParentElement reads _frmMainForm at this point. This only links correctly when
				// the method is reached through InitializeMainFormElement, which sets the form
				// first.
				_divMainContainer = new MVCViewDiv
				{
					Controller = this,
					Id = @"divMainContainer",
					CssClass = @"Form",
					ParentElement = _frmMainForm,
				};
				_divMainContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is created through its own Initialize method and then added by reading
				// the field that method just filled. The call must therefore come before the Add,
				// or a null would be added.
				InitializeRepeaterPeriodMultipleDocumentContainerElement();
				_divMainContainer.ChildElements.Add(_divRepeaterPeriodMultipleDocumentContainer);
			}
		}

		///<summary>
		///Initialize the divRepeaterPeriodMultipleDocumentContainer element and child elements
		///</summary>
		public virtual void InitializeRepeaterPeriodMultipleDocumentContainerElement()
		{
			if (_divRepeaterPeriodMultipleDocumentContainer == null)
			{ // Create Element definition only if not yet created for this request

				_divRepeaterPeriodMultipleDocumentContainer = new MVCViewDiv
				{
					Controller = this,
					Id = @"divRepeaterPeriodMultipleDocumentContainer",
					ParentElement = _divMainContainer,
				};
				_divRepeaterPeriodMultipleDocumentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The document repeater is added before the button bar, so in the child collection
				// the Cancel and Confirm buttons come after all document rows.
				InitializeRepeaterMultipleDocumentAdhocPeriodElement();
				_divRepeaterPeriodMultipleDocumentContainer.ChildElements.Add(_rptRepeaterMultipleDocumentAdhocPeriod);
				InitializeRepeaterPeriodMultipleDocumentContainerButtonsElement();
				_divRepeaterPeriodMultipleDocumentContainer.ChildElements.Add(_divRepeaterPeriodMultipleDocumentContainerDivButtons);
			}
		}

		///<summary>
		///Initialize the rptRepeaterMultipleDocumentAdhocPeriod element and child elements
		///</summary>
		public virtual void InitializeRepeaterMultipleDocumentAdhocPeriodElement()
		{
			#region Declare Element Creators

				// The row creator is a local delegate built fresh on each pass through this
				// method. It is kept only through the ElementCreator assigned below, not in a
				// field.
				MVCViewRepeaterElementCreator<SelectPeriodAdministrativeDocumentTemplateModelValueNode> rptRepeaterMultipleDocumentAdhocPeriodElementCreator = null;

			#endregion

			if (_rptRepeaterMultipleDocumentAdhocPeriod == null)
			{ // Create Element definition only if not yet created for this request

				// ValueNode is a lambda, so it reads
				// Model.SelectPeriodAdministrativeDocumentTemplates when evaluated, not when the
				// repeater is built. A model replaced later is still seen.
				_rptRepeaterMultipleDocumentAdhocPeriod = new MVCViewRepeater
				{
					Controller = this,
					Id = @"rptRepeaterMultipleDocumentAdhocPeriod",
					ValueNode = () => Model.SelectPeriodAdministrativeDocumentTemplates,
					ParentElement = _divRepeaterPeriodMultipleDocumentContainer,
				};
				#region Initialize rptRepeaterMultipleDocumentAdhocPeriodElementCreator
				if (rptRepeaterMultipleDocumentAdhocPeriodElementCreator == null)
				{
					// Row builder for the outer repeater. It receives a row index and that row's
					// document-template value node. It wraps them in a repeater element with a
					// single item, then adds the hidden period-list field and the fieldset to that
					// item in that order.
					rptRepeaterMultipleDocumentAdhocPeriodElementCreator = (rowIdxRepeaterMultipleDocumentAdhocPeriod, item) =>
					{
						#region Declaration of Main Elements of {SelectPeriodForAttestationForMultipleDocumentsController.rptRepeaterMultipleDocumentAdhocPeriodRepeaterElement}
						var rptRepeaterMultipleDocumentAdhocPeriodRepeaterElement = new MVCViewRepeaterElement(_rptRepeaterMultipleDocumentAdhocPeriod, rowIdxRepeaterMultipleDocumentAdhocPeriod)
						{
							Controller = this,
						};
						var rptRepeaterMultipleDocumentAdhocPeriodRepeaterElementItem = new MVCViewRepeaterElementItem(rptRepeaterMultipleDocumentAdhocPeriodRepeaterElement)
						{
							ParentElement = rptRepeaterMultipleDocumentAdhocPeriodRepeaterElement,
						};
						rptRepeaterMultipleDocumentAdhocPeriodRepeaterElement.Items.Add(rptRepeaterMultipleDocumentAdhocPeriodRepeaterElementItem);
						var hdnHiddenAdhocPeriodListInstance = InitializeHiddenAdhocPeriodListElement(rptRepeaterMultipleDocumentAdhocPeriodRepeaterElementItem, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
						rptRepeaterMultipleDocumentAdhocPeriodRepeaterElementItem.Elements.Add(hdnHiddenAdhocPeriodListInstance);

						var fdsDocumentPeriodsInstance = InitializeDocumentPeriodsElement(rptRepeaterMultipleDocumentAdhocPeriodRepeaterElementItem, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
						rptRepeaterMultipleDocumentAdhocPeriodRepeaterElementItem.Elements.Add(fdsDocumentPeriodsInstance);

						return rptRepeaterMultipleDocumentAdhocPeriodRepeaterElement;
						#endregion
					};
				}
				#endregion
				// Pairs the model's template list with the row builder above. The elements creator
				// is the object holding both the data and the way each row's elements are made.
				_rptRepeaterMultipleDocumentAdhocPeriod.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SelectPeriodAdministrativeDocumentTemplateModelValueNode, SelectPeriodAdministrativeDocumentTemplateModel>(Model.SelectPeriodAdministrativeDocumentTemplates, rptRepeaterMultipleDocumentAdhocPeriodElementCreator);
				//Rebuild the node id because it was changed for repeater elements
				if (!ReferenceEquals(Model.SelectPeriodAdministrativeDocumentTemplates, null) && Model.SelectPeriodAdministrativeDocumentTemplates.IsEnabled)
				{
					// The guard skips a null list and a disabled list, so only an enabled list
					// gets its node identifier renamed to the repeater's id.
					Model.SelectPeriodAdministrativeDocumentTemplates.NodeId = new MVCViewElementNodeIdentifier(Model.SelectPeriodAdministrativeDocumentTemplates)
					{
						Name = @"rptRepeaterMultipleDocumentAdhocPeriod",
					};
				}
			}
		}

		///<summary>
		///Initialize the hdnHiddenAdhocPeriodListInstance element and child elements
		///</summary>
		public virtual MVCViewHidden InitializeHiddenAdhocPeriodListElement(MVCViewElement parent, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			// Id and Name both carry the outer row index, so document row 0 yields
			// "hdnHiddenAdhocPeriodList_0", and the posted form key equals the element id. The
			// "hdnHiddenAdhocPeriodList" prefix is the one the Confirm button passes to
			// UpdateHiddenFieldValue.
			var hdnHiddenAdhocPeriodListInstance = new MVCViewHidden
			{
				Controller = this,
				Id = $"hdnHiddenAdhocPeriodList_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				Name = $"hdnHiddenAdhocPeriodList_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				ValueNode = () => item.Value.PeriodList, ParentElement = parent,
				Value = item.Value.PeriodList,
			};
			// The node identifier is renamed only when the row has a value and its PeriodList is
			// non-null and enabled. Otherwise the node keeps whatever identifier it already had.
			if (item.HasValue && !ReferenceEquals(item.Value.PeriodList, null) && item.Value.PeriodList.IsEnabled)
			{
				item.Value.PeriodList.NodeId = new MVCViewElementNodeIdentifier(item.Value.PeriodList)
				{
					Name = $"hdnHiddenAdhocPeriodList_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				};
			}
			return hdnHiddenAdhocPeriodListInstance;
		}

		///<summary>
		///Initialize the fdsDocumentPeriodsInstance element and child elements
		///</summary>
		public virtual MVCViewFieldSet InitializeDocumentPeriodsElement(MVCViewElement parent, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			// One fieldset per document row, with that template's name as its legend. The id gets
			// the outer row index, for example "fdsDocumentPeriods_2" for the third document.
			var fdsDocumentPeriodsInstance = new MVCViewFieldSet
			{
				Controller = this,
				Id = $"fdsDocumentPeriods_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				CssClass = @"MarginBottom20 fontSize1em",
				ParentElement = parent,
				Legend = item.Value.DocumentTemplateName,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
			// The fieldset's only child is the period container div, which in turn holds the
			// nested year repeater for this document.
			var divRepeaterPeriodContainerInstance = InitializeRepeaterPeriodContainerElement(fdsDocumentPeriodsInstance, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			fdsDocumentPeriodsInstance.ChildElements.Add(divRepeaterPeriodContainerInstance);
			return fdsDocumentPeriodsInstance;
		}

		///<summary>
		///Initialize the divRepeaterPeriodContainerInstance element and child elements
		///</summary>
		public virtual MVCViewDiv InitializeRepeaterPeriodContainerElement(MVCViewElement parent, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			// The id "divRepeaterPeriodContainer_{row}" matches the "divRepeaterPeriodContainer"
			// prefix the Confirm button passes to UpdateHiddenFieldValue. Each document's years
			// therefore sit under a container findable by that prefix plus the row index.
			var divRepeaterPeriodContainerInstance = new MVCViewDiv
			{
				Controller = this,
				Id = $"divRepeaterPeriodContainer_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
			var rptRepeaterAdhocPeriodInstance = InitializeRepeaterAdhocPeriodElement(divRepeaterPeriodContainerInstance, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			divRepeaterPeriodContainerInstance.ChildElements.Add(rptRepeaterAdhocPeriodInstance);
			return divRepeaterPeriodContainerInstance;
		}

		///<summary>
		///Initialize the rptRepeaterAdhocPeriodInstance element and child elements
		///</summary>
		public virtual MVCViewRepeater InitializeRepeaterAdhocPeriodElement(MVCViewElement parent, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			#region Declare Element Creators

				// Row builder for the inner year repeater, declared as a local. A separate one is
				// built for every document row, because each captures a different outer item and
				// index.
				MVCViewRepeaterElementCreator<PeriodForMultipleDocumentsModelValueNode> rptRepeaterAdhocPeriodElementCreator = null;

			#endregion

			// The inner repeater reads the current document's AttestationPeriods through a lambda.
			// Its id includes the outer row index, so the year repeaters of different documents
			// get distinct ids.
			var rptRepeaterAdhocPeriodInstance = new MVCViewRepeater
			{
				Controller = this,
				Id = $"rptRepeaterAdhocPeriod_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				ValueNode = () => item.Value.AttestationPeriods,
				ParentElement = parent,
			};
			#region Initialize rptRepeaterAdhocPeriodElementCreator
			if (rptRepeaterAdhocPeriodElementCreator == null)
			{
				// The inner builder closes over the outer item and the outer row index as well as
				// its own row index. This lets every year row build ids and click arguments from
				// both indices.
				rptRepeaterAdhocPeriodElementCreator = (rowIdxRepeaterAdhocPeriod, repeaterAdhocPeriodItem) =>
				{
					#region Declaration of Main Elements of {SelectPeriodForAttestationForMultipleDocumentsController.rptRepeaterAdhocPeriodInstanceRepeaterElement}
					var rptRepeaterAdhocPeriodInstanceRepeaterElement = new MVCViewRepeaterElement(rptRepeaterAdhocPeriodInstance, rowIdxRepeaterAdhocPeriod)
					{
						Controller = this,
					};
					var rptRepeaterAdhocPeriodInstanceRepeaterElementItem = new MVCViewRepeaterElementItem(rptRepeaterAdhocPeriodInstanceRepeaterElement)
					{
						ParentElement = rptRepeaterAdhocPeriodInstanceRepeaterElement,
					};
					rptRepeaterAdhocPeriodInstanceRepeaterElement.Items.Add(rptRepeaterAdhocPeriodInstanceRepeaterElementItem);
					var divPeriodRepeaterItemInstance = InitializePeriodRepeaterItemElement(rptRepeaterAdhocPeriodInstanceRepeaterElementItem, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
					rptRepeaterAdhocPeriodInstanceRepeaterElementItem.Elements.Add(divPeriodRepeaterItemInstance);

					return rptRepeaterAdhocPeriodInstanceRepeaterElement;
					#endregion
				};
			}
			#endregion
			// Binds this document's AttestationPeriods list to the inner row builder, just as the
			// outer repeater binds the template list.
			rptRepeaterAdhocPeriodInstance.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<PeriodForMultipleDocumentsModelValueNode, PeriodForMultipleDocumentsModel>(item.Value.AttestationPeriods, rptRepeaterAdhocPeriodElementCreator);
			//Rebuild the node id because it was changed for repeater elements
			if (item.HasValue && !ReferenceEquals(item.Value.AttestationPeriods, null) && item.Value.AttestationPeriods.IsEnabled)
			{
				// Same rename as for the outer repeater. Here the name carries the outer row
				// index, so document 1's period list is named "rptRepeaterAdhocPeriod_1".
				item.Value.AttestationPeriods.NodeId = new MVCViewElementNodeIdentifier(item.Value.AttestationPeriods)
				{
					Name = $"rptRepeaterAdhocPeriod_{rowIdxRepeaterMultipleDocumentAdhocPeriod}",
				};
			}
			return rptRepeaterAdhocPeriodInstance;
		}

		///<summary>
		///Initialize the divPeriodRepeaterItemInstance element and child elements
		///</summary>
		public virtual MVCViewDiv InitializePeriodRepeaterItemElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			// Row ids combine both indices, outer first. The third year of the second document
			// (outer 1, inner 2) gets "divPeriodRepeaterItem_1_2", and every sibling element in
			// the row follows the same "_1_2" suffix.
			var divPeriodRepeaterItemInstance = new MVCViewDiv
			{
				Controller = this,
				Id = $"divPeriodRepeaterItem_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
			// Children are added in this fixed order: label, year textbox, script, add icon,
			// delete icon. The row's child collection keeps that order.
			var spnPeriodSelectLabelInstance = InitializePeriodSelectLabelElement(divPeriodRepeaterItemInstance, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			divPeriodRepeaterItemInstance.ChildElements.Add(spnPeriodSelectLabelInstance);
			var txtYearInstance = InitializeYearElement(divPeriodRepeaterItemInstance, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			divPeriodRepeaterItemInstance.ChildElements.Add(txtYearInstance);
			var scrNumericValidationInstance = InitializeNumericValidationElement(divPeriodRepeaterItemInstance, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			divPeriodRepeaterItemInstance.ChildElements.Add(scrNumericValidationInstance);
			var imgAdhocAddImgInstance = InitializeAdhocAddImgElement(divPeriodRepeaterItemInstance, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			divPeriodRepeaterItemInstance.ChildElements.Add(imgAdhocAddImgInstance);
			var imgAdhocDeleteImgInstance = InitializeAdhocDeleteImgElement(divPeriodRepeaterItemInstance, repeaterAdhocPeriodItem, rowIdxRepeaterAdhocPeriod, item, rowIdxRepeaterMultipleDocumentAdhocPeriod);
			divPeriodRepeaterItemInstance.ChildElements.Add(imgAdhocDeleteImgInstance);
			return divPeriodRepeaterItemInstance;
		}

		///<summary>
		///Initialize the spnPeriodSelectLabelInstance element and child elements
		///</summary>
		public virtual MVCViewSpan InitializePeriodSelectLabelElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			// The one wrapper object serves as help text, title and text. The string passed to the
			// span is a key ending in "@@" that identifies this label.
			var helpTextAndTitle = new StringValueWrapper("Year: ");
			var spnPeriodSelectLabelInstance = new MVCViewSpan("BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.spnPeriodSelectLabel@@")
			{
				Controller = this,
				Id = $"spnPeriodSelectLabel_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				CssClass = @"Label InlineBlock",
				ParentElement = parent,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Text = helpTextAndTitle,
			};
			// When the label text is a format wrapper, each of its values becomes an object with
			// an empty contextId and the value, or an empty string when the value is missing. The
			// list is serialized into the data-sentencevalues attribute, so two values where the
			// second is missing give two entries, the second with sentenceValue "".
			if (spnPeriodSelectLabelInstance.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var wrapper = spnPeriodSelectLabelInstance.Text as StringFormatValueWrapper;
				foreach (var value in wrapper.Values)
				{
					sentenceValues.Add(new { contextId = String.Empty, sentenceValue = value.HasValue ? value.Value : String.Empty });
				}
				spnPeriodSelectLabelInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return spnPeriodSelectLabelInstance;
		}

		///<summary>
		///Initialize the txtYearInstance element and child elements
		///</summary>
		public virtual MVCViewTextBox InitializeYearElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			var helpTextAndTitle = new StringValueWrapper("");
			// Id and Name are both "txtYear_{document}_{year}", so each year box posts under a key
			// unique across all documents. MaxLength 4 caps the entry at four characters.
			var txtYearInstance = new MVCViewTextBox("BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.txtYear@@")
			{
				Controller = this,
				Id = $"txtYear_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				Name = $"txtYear_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				ValueNode = () => repeaterAdhocPeriodItem.Value.Year,
				CssClass = @"Width20",
				ParentElement = parent,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Value = repeaterAdhocPeriodItem.Value.Year, MaxLength = 4,
			};
			// The Year node is renamed to the textbox's name only when the period row has a value
			// and Year is non-null and enabled.
			if (repeaterAdhocPeriodItem.HasValue && !ReferenceEquals(repeaterAdhocPeriodItem.Value.Year, null) && repeaterAdhocPeriodItem.Value.Year.IsEnabled)
			{
				repeaterAdhocPeriodItem.Value.Year.NodeId = new MVCViewElementNodeIdentifier(repeaterAdhocPeriodItem.Value.Year)
				{
					Name = $"txtYear_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				};
			}
			return txtYearInstance;
		}

		///<summary>
		///Initialize the scrNumericValidationInstance element and child elements
		///</summary>
		public virtual MVCViewScript InitializeNumericValidationElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			// A script element per year row with only id and parent set. It is named like the
			// row's other elements, "scrNumericValidation_{document}_{year}".
			var scrNumericValidationInstance = new MVCViewScript
			{
				Controller = this,
				Id = $"scrNumericValidation_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				ParentElement = parent,
			};
			return scrNumericValidationInstance;
		}

		///<summary>
		///Initialize the imgAdhocAddImgInstance element and child elements
		///</summary>
		public virtual MVCViewImage InitializeAdhocAddImgElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			var helpTextAndTitle = new StringValueWrapper("Add");
			// The "@@Alt" key suffix pairs with the Alt text, while the icon path is turned into a
			// content URL by GenerateContentUrl.
			var imgAdhocAddImgInstance = new MVCViewImage("BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.imgAdhocAddImg@@Alt")
			{
				Controller = this,
				Id = $"imgAdhocAddImg_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				CssClass = @"MarginLeft5 VerticalAlignMiddle",
				Alt = new StringValueWrapper("Add"),
				ParentElement = parent,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\create_black.png")),
			};
			// The click calls client-side AddElement with the literal "true", the one-based year
			// position, the four element id prefixes of a year row, and the one-based document
			// position. For outer row 1 and inner row 2, the two numbers passed are 3 and 2.
			imgAdhocAddImgInstance.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "AddElement",
					InsertThisLiteralAsFirstArgument = false,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue("true"),
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(rowIdxRepeaterAdhocPeriod + 1),
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "txtYear",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "divPeriodRepeaterItem",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "imgAdhocAddImg",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "imgAdhocDeleteImg",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(rowIdxRepeaterMultipleDocumentAdhocPeriod + 1),
						},
					},
				});
			return imgAdhocAddImgInstance;
		}

		///<summary>
		///Initialize the imgAdhocDeleteImgInstance element and child elements
		///</summary>
		public virtual MVCViewImage InitializeAdhocDeleteImgElement(MVCViewElement parent, PeriodForMultipleDocumentsModelValueNode repeaterAdhocPeriodItem, int rowIdxRepeaterAdhocPeriod, SelectPeriodAdministrativeDocumentTemplateModelValueNode item, int rowIdxRepeaterMultipleDocumentAdhocPeriod)
		{
			var helpTextAndTitle = new StringValueWrapper("Delete");
			// The delete icon is built like the add icon apart from its text, key and image path.
			var imgAdhocDeleteImgInstance = new MVCViewImage("BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.imgAdhocDeleteImg@@Alt")
			{
				Controller = this,
				Id = $"imgAdhocDeleteImg_{rowIdxRepeaterMultipleDocumentAdhocPeriod}_{rowIdxRepeaterAdhocPeriod}",
				CssClass = @"MarginLeft5 VerticalAlignMiddle",
				Alt = new StringValueWrapper("Delete"),
				ParentElement = parent,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\cross_small_gray.png")),
			};
			// DeleteElement gets the same arguments as AddElement except the leading "true":
			// one-based year position, the four row id prefixes, then one-based document position.
			imgAdhocDeleteImgInstance.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "DeleteElement",
					InsertThisLiteralAsFirstArgument = false,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(rowIdxRepeaterAdhocPeriod + 1),
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "txtYear",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "divPeriodRepeaterItem",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "imgAdhocAddImg",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue
							{
								Value = "imgAdhocDeleteImg",
							},
						},
						new MVCViewArgument
						{
							Value = new MVCViewLiteralArgumentValue(rowIdxRepeaterMultipleDocumentAdhocPeriod + 1),
						},
					},
				});
			return imgAdhocDeleteImgInstance;
		}

		///<summary>
		///Initialize the divRepeaterPeriodMultipleDocumentContainerDivButtons element and child elements
		///</summary>
		public virtual void InitializeRepeaterPeriodMultipleDocumentContainerButtonsElement()
		{
			if (_divRepeaterPeriodMultipleDocumentContainerDivButtons == null)
			{ // Create Element definition only if not yet created for this request

				// The button bar's id joins the parent's id and "divButtons" with an underscore.
				// It points at the repeater container as its parent, so that container must
				// already be assigned, which
				// InitializeRepeaterPeriodMultipleDocumentContainerElement ensures.
				_divRepeaterPeriodMultipleDocumentContainerDivButtons = new MVCViewDiv
				{
					Controller = this,
					Id = @"divRepeaterPeriodMultipleDocumentContainer_divButtons",
					CssClass = @"FenlalioButtonLine ModalSeparator",
					ParentElement = _divRepeaterPeriodMultipleDocumentContainer,
				};
				_divRepeaterPeriodMultipleDocumentContainerDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCloseGenElement();
				_divRepeaterPeriodMultipleDocumentContainerDivButtons.ChildElements.Add(_btnCloseGen);
				InitializeSaveGenElement();
				_divRepeaterPeriodMultipleDocumentContainerDivButtons.ChildElements.Add(_btnSaveGen);
			}
		}

		///<summary>
		///Initialize the btnCloseGen element
		///</summary>
		public virtual void InitializeCloseGenElement()
		{
		// The Cancel button is built only once. Its text goes through the same sentence-values
		// step as the year label before its click handler is attached.
		if (_btnCloseGen == null) {
			var helpTextAndTitle = new StringValueWrapper("Cancel");
			_btnCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.btnCloseGen")
			{
				Controller = this,
				Id = @"btnCloseGen",
				CssClass = @"FenlalioBlueButton HeaderUnderline",
				ParentElement = _divRepeaterPeriodMultipleDocumentContainerDivButtons,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Text = helpTextAndTitle,
			};
			if (_btnCloseGen.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var wrapper = _btnCloseGen.Text as StringFormatValueWrapper;
				foreach (var value in wrapper.Values)
				{
					sentenceValues.Add(new { contextId = String.Empty, sentenceValue = value.HasValue ? value.Value : String.Empty });
				}
				_btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
					// Cancel only calls the client-side CloseModalSupportView function and posts
					// nothing to the server.
					_btnCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "CloseModalSupportView",
					});
				}
		}

		///<summary>
		///Initialize the btnSaveGen element
		///</summary>
		public virtual void InitializeSaveGenElement()
		{
		if (_btnSaveGen == null) {
			// The Confirm button gets two click triggers, registered in this order: a client-side
			// UpdateHiddenFieldValue call, then the Ajax postback to SavePeriods.
			var helpTextAndTitle = new StringValueWrapper("Confirm");
			_btnSaveGen = new MVCViewButton("BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.btnSaveGen")
			{
				Controller = this,
				Id = @"btnSaveGen",
				CssClass = @"ModalDialogBlueButton",
				ParentElement = _divRepeaterPeriodMultipleDocumentContainerDivButtons,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
				Text = helpTextAndTitle,
			};
			if (_btnSaveGen.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var wrapper = _btnSaveGen.Text as StringFormatValueWrapper;
				foreach (var value in wrapper.Values)
				{
					sentenceValues.Add(new { contextId = String.Empty, sentenceValue = value.HasValue ? value.Value : String.Empty });
				}
				_btnSaveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
					// The arguments are the id prefixes of the per-document hidden field and
					// period container. They match the "hdnHiddenAdhocPeriodList_{row}" and
					// "divRepeaterPeriodContainer_{row}" ids built for every document row.
					_btnSaveGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "UpdateHiddenFieldValue",
						InsertThisLiteralAsFirstArgument = false,
						Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
							{
								Value = new MVCViewLiteralArgumentValue
								{
									Value = "hdnHiddenAdhocPeriodList",
								},
							},
							new MVCViewArgument
							{
								Value = new MVCViewLiteralArgumentValue
								{
									Value = "divRepeaterPeriodContainer",
								},
							},
						},
					});
					// The postback targets SavePeriods on this same area and controller, submits
					// the form (BypassFormSubmit is false), sends it through Ajax and blocks the
					// form while the request runs.
					_btnSaveGen.OnClick
						.Add(new MVCViewElementPostBackTrigger
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = @"SavePeriods",
							UseAjax = true,
							BlockForm = true,
						});
					// Passes the SavePeriods action key and the button to the base configuration
					// helper, using the same key string that SavePeriods checks credits against.
					GetServiceActionConfiguration(new[] { "SelectPeriodForAttestationForMultipleDocuments.SavePeriods" }, _btnSaveGen);
				}
		}

		#endregion

		#region Overrides of MVCControllerBase

		/// <summary>
		/// Initializes all elements, shortcuts and global elements.
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements are initialized first, then the form tree, and the
			// OnAfterInitializeElements hook runs last, so the hook sees every cached element
			// already built.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		#endregion

		#region "Support Methods"

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
			case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default:
				{
					// No placeholder currently implemented in this Perspective.
					break;
				}

			case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Create:
				{
					// No placeholder currently implemented in this Perspective.
					break;
				}
			}

			return result;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
			case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default:
				{
					break;
				}

			case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Create:
				{
					break;
				}
			}

			return result;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
			case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default:
				{
					break;
				}

			case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Create:
				{
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Nulling these fields makes the matching lazy Initialize methods build new elements the
		/// next time they are reached.
		/// </summary>
		protected virtual void CleanElements()
		{
		_frmMainForm = null;
		_divMainContainer = null;
		_divRepeaterPeriodMultipleDocumentContainer = null;
		_divRepeaterPeriodMultipleDocumentContainerDivButtons = null;
		_btnCloseGen = null;
		_btnSaveGen = null;
		}

		protected override void SetModelDefaultValues()
		{
		}

		protected override void InitializeModelAttributes()
		{
		}

		#endregion

		#region "Controller Actions"

	/// <summary>
	/// This action will render the <c>BusinessLine</c>'s <c>Tendering</c>'s <c>SelectPeriodForAttestationForMultipleDocuments</c> view.
	/// </summary>
	public System.Web.Mvc.ActionResult SavePeriods(FormCollection frmData)
	{
		#region Early exit | Protect action from not initialized MVC instance
		// Without model storage, a request may reach this action with no model, so one is created
		// before the posted data is bound into it.
		if (!ModelStorageEnabled && Model == null)
		{
			InitializeModel();
		}
		#endregion

		// Binds the posted form values into the model's value nodes. This comes before the credit
		// check and the internal handler, so both see the user's entered years.
		UpdateValueNodes(frmData);

MainFormUpdateReferenceDataVersionNorm();

		//Initialize a default object to use when no action was invoked
		System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
		// The credit check uses the key
		// "SelectPeriodForAttestationForMultipleDocuments.SavePeriods". Without credits, the
		// result stays an EmptyResult for Ajax requests, which is how the Confirm button posts.
		if (HasCreditsToPerformAction("SelectPeriodForAttestationForMultipleDocuments.SavePeriods"))
		{
			if (ExecuteBeforeActionMetaAction("SavePeriods"))
			{
				actionResult = SavePeriodsInternal(frmData);
				ExecuteAfterActionMetaAction("SavePeriods");
				if (IsActionSuccesful())
				{
					// The credited key is ScreenCode plus the action key, so it becomes
					// "BusinessLine.Tendering.SelectPeriodForAttestationForMultipleDocuments.SelectPeriodForAttestationForMultipleDocuments.SavePeriods".
					// It is recorded only when the action reports success.
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestationForMultipleDocuments.SavePeriods", "SelectPeriodForAttestationForMultipleDocuments", "BusinessLine");
				}
			}
			else
			{
				//Execute before Action Meta Action failed. Add error message in the model
				AddExecuteBeforeActionFailedMessage("SavePeriods");
				// Non-Ajax failures rebuild the elements and render the full view so the added
				// message can be shown. Ajax failures return the EmptyResult set above.
				if (!Request.IsAjaxRequest())
				{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
					InitializeElements();
					actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
				}
			}
		}
		else
		{
			//Not enough credits. Add message in the model
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
				InitializeElements();
				actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
			}
		}
		return actionResult;
	}

		/// <summary>
		/// This action will called after controller creates model and binded the incoming data
		/// to the newly created <c>SelectPeriodForAttestationForMultipleDocuments</c> model.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SavePeriodsInternal(FormCollection frmData)
		{
		// Elements are initialized here because they are not built at the start of SavePeriods and
		// the view needs the element tree to render.
		InitializeElements();
		return View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
		}
	/// <summary>
	/// This function will update the current model after the FormCollection containing the Main form data is given.
	/// </summary>
	/// <param name="frmData">The Form data</param>
	public virtual void FillModelWithMainFormFormData(FormCollection frmData) 
	{
	}
	private void MainFormUpdateReferenceDataVersionNorm()
	{
	}
private void MainFormExtensibleAttributesUpdate()
	{
	}

/// <summary>
/// Model factory that always uses the Create init action and passes the nullable perspective field
/// through unchanged.
/// </summary>
protected override SelectPeriodForAttestationForMultipleDocumentsModel CreateModel() {
			return new SelectPeriodForAttestationForMultipleDocumentsModel(SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create, _currentPerspective);
		}

		/// <summary>
		/// Entry point of the screen. It takes the time measurement, the document template codes
		/// and names, and the document-control flag posted by the caller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Create(AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract? timeMeasurement, string documentTemplateCodes, string documentTemplateNames, bool? documentControl)
		{
			// The arguments are kept in fields because FillInitModelRequestMessage reads three of
			// them later, when the init request is built. ProcessCreateBoundArguments reads the
			// fourth.
			_createTimeMeasurement = timeMeasurement;
			_createdocumentTemplateCodes = documentTemplateCodes;
			_createdocumentTemplateNames = documentTemplateNames;
			_createDocumentControl = documentControl;

			// With model storage, the model is built here in a fixed order: before hook,
			// constructor, after hook, attributes, bound arguments, defaults, then context URL.
			// Defaults are applied after the bound DocumentControl value is set.
			if(ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new SelectPeriodForAttestationForMultipleDocumentsModel(SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create, _currentPerspective ?? SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default);
				this.AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessCreateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			//Initialize a default object to use when no action was invoked
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// Same credit and meta-action gate as SavePeriods, under the key
			// "SelectPeriodForAttestationForMultipleDocuments.Create".
			if (HasCreditsToPerformAction("SelectPeriodForAttestationForMultipleDocuments.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					actionResult = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestationForMultipleDocuments.Create", "SelectPeriodForAttestationForMultipleDocuments", "BusinessLine");
					}
				}
				else
				{
					//Execute before Action Meta Action failed. Add error message in the model
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
						InitializeElements();
						actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
					}
				}
			}
			else
			{
				//Not enough credits. Add message in the model
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
					InitializeElements();
					actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
				}
			}
			return actionResult;
		}

		protected virtual ActionResult CreateInternal() {
			// Runs the base model initialization, the path that leads to the init service call and
			// FillModel. Everything after it works on the filled model.
			base.InitModel();
			// When the base has started a redirect, an EmptyResult is returned and no elements or
			// view are built.
			if (IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}
			// When AvoidInitializingElements is set, the view is rendered without the element tree
			// or view actions being built here.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
		}

		/// <summary>
		/// Only DocumentControl is copied straight into the model. Time measurement and the
		/// template codes and names reach the model only through the service init request.
		/// </summary>
		protected virtual void ProcessCreateBoundArguments() {
			Model.DocumentControl.Value = _createDocumentControl;
		}

		/// <summary>
		/// With perspective Create and a DocumentControl value, the result is
		/// "Tendering/SelectPeriodForAttestationForMultipleDocuments/Create?Perspective=Create&amp;DocumentControl="
		/// followed by the wrapper's formatted value.
		/// </summary>
		protected virtual string GetCreateHyperLink() {
			var urlBuilder = new StringBuilder();
			urlBuilder.Append(@"Tendering/SelectPeriodForAttestationForMultipleDocuments/Create");
			// The Perspective parameter is always written first with "?", so any later parameter
			// has to be joined with "&".
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var urlQueryPrefix = false;
			if(Model.DocumentControl.HasValue) {
				// urlQueryPrefix is false here, so this appends "&", which matches the "?" already
				// written for Perspective.
				urlBuilder.Append(urlQueryPrefix ? '?' : '&');
				urlBuilder.AppendFormat("DocumentControl={0}", Model.DocumentControl);
				urlQueryPrefix = false;
			}
			return urlBuilder.ToString();
}

		/// <summary>
		/// Only the Create init action yields a link. A null model or any other init action returns
		/// null.
		/// </summary>
		protected override string GetHyperLink() {
			string hyperLink = null;
			if (Model != null)
			{
				switch (Model.InitAction)
				{
					case SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create:
						{
							hyperLink = GetCreateHyperLink();
							break;
						}
				}
				}
			return hyperLink;
		}

		/// <summary>
		/// Maps the perspective to a page id. Without a model it falls back to the Default id. A
		/// model whose perspective matches neither case returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				switch(Model.CurrentPerspective)
				{
				case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default:
					{
						pageId = "10005758";
						break;
					}
				case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Create:
					{
						pageId = "10005767";
						break;
					}
				}
			}
			else
			{
				// If we do not have a Model instance, it means we are in the initialization phase, and this is the Default Perspective
				pageId = "10005758";
			}
			return pageId;
		}

		/// <summary>
		/// Each package id is the page id of the same perspective prefixed with "tendering.".
		/// Unlike GetPageId, a null model gives null here instead of the Default value.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				switch(Model.CurrentPerspective)
				{
				case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default:
					{
						packageId = "tendering.10005758";
						break;
					}
				case SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Create:
					{
						packageId = "tendering.10005767";
						break;
					}
				}
			}
			return packageId;
		}

		/// <summary>
		/// Server-side Cancel action, gated like the other actions under the key
		/// "SelectPeriodForAttestationForMultipleDocuments.Cancel". The Cancel button itself only
		/// closes the modal on the client.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Cancel()
		{
			//Initialize a default object to use when no action was invoked
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("SelectPeriodForAttestationForMultipleDocuments.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					actionResult = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestationForMultipleDocuments.Cancel", "SelectPeriodForAttestationForMultipleDocuments", "BusinessLine");
					}
				}
				else
				{
					//Execute before Action Meta Action failed. Add error message in the model
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
						InitializeElements();
						actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
					}
				}
			}
			else
			{
				//Not enough credits. Add message in the model
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
					InitializeElements();
					actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Rebuilds the elements and view actions and re-renders the same view. Nothing in the
		/// model is changed here.
		/// </summary>
		protected virtual ActionResult CancelInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
		}

		/// <summary>
		/// Save action gated under "SelectPeriodForAttestationForMultipleDocuments.Save". The
		/// Confirm button posts to SavePeriods, not here.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Save()
		{
			//Initialize a default object to use when no action was invoked
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("SelectPeriodForAttestationForMultipleDocuments.Save"))
			{
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					actionResult = SaveInternal();
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestationForMultipleDocuments.Save", "SelectPeriodForAttestationForMultipleDocuments", "BusinessLine");
					}
				}
				else
				{
					//Execute before Action Meta Action failed. Add error message in the model
					AddExecuteBeforeActionFailedMessage("Save");
					if (!Request.IsAjaxRequest())
					{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
						InitializeElements();
						actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
					}
				}
			}
			else
			{
				//Not enough credits. Add message in the model
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{ //If this is an ajax request skip rendering the <c>SelectPeriodForAttestationForMultipleDocuments</c> view
					InitializeElements();
					actionResult = View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Like CancelInternal, it renders the view again with fresh elements and view actions.
		/// </summary>
		protected virtual ActionResult SaveInternal() {
			InitializeElements();
			InitializeViewActions();
			return View(@"SelectPeriodForAttestationForMultipleDocuments", Model);
		}

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is not called, the model is not
			// filled and CurrentPageName is not set.
			if (!AvoidCallingInitTransaction) {
				InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessage initModelResponse;
				// The proxy lives only for the single init call. The using block disposes it
				// before FillModel runs on the response.
				using (TenderingServiceClient proxy = new TenderingServiceClient())
				{
					// The request carries the current user context. FillInitModelRequestMessage
					// then adds the Create arguments when the model's init action is Create.
					var request = new InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
					initModelResponse = proxy.InitSelectPeriodForAttestationForMultipleDocumentsModel(request);
				}
				FillModel(initModelResponse);
			
			// The page name is looked up from ScreenCode and set only after FillModel, inside the
			// same branch as the service call.
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, ""));
			
			}
		}

		/// <summary>
		/// Copies each response field into the model only when the response has a value.
		/// OriginalValue is set to the same value, so right after loading each filled field's
		/// current and original values match. Absent fields keep whatever the model already held.
		/// </summary>
		protected virtual void FillModel(InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessage resp) {
			if (resp.FilledYear.HasValue) {
				Model.FilledYear.Value = resp.FilledYear;
				Model.FilledYear.OriginalValue = Model.FilledYear.Value;
			}
			// A null or empty list leaves the model's YearFractions untouched. A non-empty one is
			// converted by the adapter, which also receives the model's current value.
			if (resp.YearFractions != null && resp.YearFractions.Count > 0) {
				Model.YearFractions.Value = AlneDex.Mvc.Marketplace.Common.Models.CommonModelsAdapter.Transform(Model.YearFractions.Value, resp.YearFractions);
				Model.YearFractions.OriginalValue = Model.YearFractions.Value;
			}
			if (resp.FilledYearFraction.HasValue) {
				Model.FilledYearFraction.Value = resp.FilledYearFraction;
				Model.FilledYearFraction.OriginalValue = Model.FilledYearFraction.Value;
			}
			if (resp.TimeMeasurement.HasValue) {
				Model.TimeMeasurement.Value = resp.TimeMeasurement;
				Model.TimeMeasurement.OriginalValue = Model.TimeMeasurement.Value;
			}
			if(resp.DocumentControl.HasValue) {
				Model.DocumentControl.Value = resp.DocumentControl;
				Model.DocumentControl.OriginalValue = Model.DocumentControl.Value;
			}
			if(resp.Cancel.HasValue) {
				Model.Cancel.Value = resp.Cancel;
				Model.Cancel.OriginalValue = Model.Cancel.Value;
			}
			// Same rule for the document template list: only a non-empty response list replaces
			// the model's value. This is the list the outer repeater renders, one fieldset per
			// entry.
			if (resp.SelectPeriodAdministrativeDocumentTemplates != null && resp.SelectPeriodAdministrativeDocumentTemplates.Count > 0) {
				Model.SelectPeriodAdministrativeDocumentTemplates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SelectPeriodAdministrativeDocumentTemplates.Value, resp.SelectPeriodAdministrativeDocumentTemplates);
				Model.SelectPeriodAdministrativeDocumentTemplates.OriginalValue = Model.SelectPeriodAdministrativeDocumentTemplates.Value;
			}
		// The OnAfterFillModel hook runs after every field has been copied, so it sees the fully
		// loaded model.
		OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage req) {
			// The stored Create arguments are copied only when the model was created by the Create
			// init action, together with that action's name as a string.
			if (Model.InitAction == SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create)
			{
				req.TimeMeasurement = _createTimeMeasurement;
				req.SelectPeriodAdministrativeDocumentTemplateCodes = _createdocumentTemplateCodes;
				req.SelectPeriodAdministrativeDocumentTemplateNames = _createdocumentTemplateNames;
				req.ControllerInitActionName = SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create.ToString();
			}
		}
		#region "Create action bounded model properties"
		/// <summary>
		/// Values posted to Create, held between the action call and the init request that reads
		/// them. They stay unset on requests that do not go through Create.
		/// </summary>
		AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract? _createTimeMeasurement;
		string _createdocumentTemplateCodes;
		string _createdocumentTemplateNames;
		bool? _createDocumentControl;
		#endregion

		#endregion
	}
}
