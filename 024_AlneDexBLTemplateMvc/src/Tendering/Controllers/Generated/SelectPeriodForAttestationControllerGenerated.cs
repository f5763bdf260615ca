/*
 * Runs a modal screen where the user picks the periods for an attestation: years typed into a
 * repeating list of text boxes, plus a year-fraction dropdown that shows only for some time
 * measurements. The Create and Update GET actions store their query arguments in fields and build
 * a model tagged with the matching init action. Their internal methods then call InitModel. The
 * InitModelInternal override fills a tendering service request from those fields and copies the
 * response into the model through FillModel. InitializeElements builds a cached tree of view
 * elements, from the form down, bound to model value nodes. Confirm runs a client script that
 * fills a hidden field, then posts by ajax to SavePeriods, which reads the posted form into the
 * value nodes. Create, Update, Cancel, Save and SavePeriods each wrap their internal method in the
 * same credit check and before/after meta-action hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Caching;
using System.IO;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract class SelectPeriodForAttestationControllerGenerated : BusinessLineControllerBase<SelectPeriodForAttestationModel>
	{			
			/// <summary>
			/// AreaName returns this constant, so the Save button's postback trigger targets this
			/// area.
			/// </summary>
			private const string AREA_NAME = "Tendering";
			private const string CONTROLLER_NAME = "SelectPeriodForAttestation";
			private const string VIEW_NAME = "SelectPeriodForAttestation";
			/// <summary>
			/// No assignment appears in this class. When it is null, Create casts the enum value 1
			/// as the model perspective and Update casts 2. CreateModel passes it through as is.
			/// </summary>
			private SelectPeriodForAttestationPerspectiveEnum? _currentPerspective;
			/// <summary>
			/// Passed unchanged to the model by CreateModel. Create and Update instead give their
			/// model an explicit init action.
			/// </summary>
			private SelectPeriodForAttestationInitActionEnum? _currentInitAction;

			/// <summary>
			/// Each element field stays null until its Initialize method runs. Every Initialize
			/// method returns early when its field is already set, so building the tree twice
			/// reuses the same element instances. CleanElements sets these fields back to null.
			/// </summary>
			protected MVCViewForm _frmMainForm;
			protected MVCViewHidden _hdnHiddenAdhocPeriodList;
			protected MVCViewDiv _divMainContainer;
			protected MVCViewDiv _divDocumentTemplateNameContainer;
			protected MVCViewSpan _spnDocumentTemplateNameLabel;
			protected MVCViewTextBox _txtDocumentTemplateName;
			protected MVCViewDiv _divRepeaterPeriodContainer;
			/// <summary>
			/// Holds the repeater whose rows are built on demand by the element creator set up in
			/// InitializeRepeaterAdhocPeriodElement.
			/// </summary>
			protected MVCViewRepeater _rptRepeaterAdhocPeriod;
			protected MVCViewDiv _divYearFractionContainer;
			protected MVCViewTable _tblYearFractionTable;
			protected MVCViewTableRow _tblYearFractionTableTrRowYearFraction;
			protected MVCViewTableCell _tblYearFractionTableTrRowYearFractionTdCell1;
			protected MVCViewSpan _spnYearFractionGen;
			protected MVCViewTableCell _tblYearFractionTableTrRowYearFractionTdCell2;
			protected MVCViewSelect _selPeriodicityYearFractionP2Gen;
			protected MVCViewTableCell _tblYearFractionTableTrRowYearFractionTdCell3;
			protected MVCViewDiv _divMainContainerDivButtons;
			protected MVCViewButton _btnCloseGen;
			protected MVCViewButton _btnSaveGen;

			#region Controller Flow Properties
			/// <summary>
			/// Create stores its query arguments here, so later steps in the same request can read
			/// them. Time measurement and template code go into the service request in
			/// FillInitModelRequestMessage. Template name and document control go into the model in
			/// ProcessCreateBoundArguments.
			/// </summary>
			private TimeMeasurementDataContract? _createTimeMeasurement = null;
			private string _createAdministrativeDocumentTemplateCode = null;
			private string _createDocumentTemplateName = null;
			private bool? _createDocumentControl = null;
			/// <summary>
			/// Update stores its query arguments here. Time measurement and request attestation id
			/// go into the service request. Template name and document control are copied into the
			/// model by ProcessUpdateBoundArguments.
			/// </summary>
			private TimeMeasurementDataContract? _updateTimeMeasurement = null;
			private long? _updateRequestAttestationId = null;
			private string _updateDocumentTemplateName = null;
			private bool? _updateDocumentControl = null;
			#endregion	
			
			/// <summary>
			/// The same literal is passed as the last argument to every CreditViewAction call
			/// below.
			/// </summary>
			public override string ReleaseName
			{
				get
				{
					return "BusinessLine";
				}
			}
			
			public override string AreaName
			{
				get
				{
					return AREA_NAME;
				}
			}
			
			public override string ControllerName
			{
				get
				{
					return "SelectPeriodForAttestation";
				}
			}
			
			public override string ViewName
			{
				get
				{
					return "SelectPeriodForAttestation";
				}
			}

			/// <summary>
			/// Prefixes the localization keys given to element constructors. It also forms the
			/// credited action code, e.g. "BusinessLine.Tendering.SelectPeriodForAttestation" +
			/// ".SelectPeriodForAttestation.Create".
			/// </summary>
			public override string ScreenCode
			{
				get
				{
					return "BusinessLine.Tendering.SelectPeriodForAttestation";
				}
			}			

			private List<string> availableScreenCodes;
			/// <summary>
			/// Creates the list on first call and returns that same instance on every later call,
			/// so any entries a caller adds persist for the controller's lifetime. Nothing in this
			/// class adds entries, so here it stays empty.
			/// </summary>
			public override List<string> BreadCrumbAvailabledScreenCodes()
			{				
				if (availableScreenCodes == null)
                {
					availableScreenCodes = new List<string>();
				}
				
				return availableScreenCodes;
			}
			
			/// <summary>
			/// Returns true unconditionally for every request.
			/// </summary>
			protected override bool DisableAccessValidation()
			{ 
				return true;
			}

			#region MainForm Initialize Elements
			/// <summary>
			/// Builds the root form once, adding the hidden period list and then the main container
			/// as children in that order. It also stores the form in ViewData under "frmMainForm"
			/// so the view can reach it.
			/// </summary>
			public virtual void InitializeMainFormElement()
			{
				if (_frmMainForm == null)
				{
					_frmMainForm = new MVCViewForm();
					_frmMainForm.Controller = this;
					_frmMainForm.Id = "frmMainForm";
							_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The hidden field must be created after _frmMainForm is assigned above,
					// because its initializer reads _frmMainForm as its parent.
					InitializeHiddenAdhocPeriodListElement();
					_frmMainForm.ChildElements.Add(_hdnHiddenAdhocPeriodList);
					InitializeMainContainerElement();
					_frmMainForm.ChildElements.Add(_divMainContainer);
					ViewData["frmMainForm"] = _frmMainForm;
					// Registers an Enter-key trigger on the form aimed at the Confirm button's id.
					// The button already exists by now, because InitializeMainContainerElement
					// built the button row two steps earlier.
					_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSaveGen")));
				}
			}
			/// <summary>
			/// Creates the hidden field whose value carries the ad hoc period list. The Confirm
			/// button's client script writes to it before posting. Its parent is read from
			/// _frmMainForm, so calling this before the form exists leaves the parent null.
			/// </summary>
			public virtual void InitializeHiddenAdhocPeriodListElement()
			{
				if (_hdnHiddenAdhocPeriodList == null)
				{
					_hdnHiddenAdhocPeriodList = new MVCViewHidden();
					_hdnHiddenAdhocPeriodList.Controller = this;
					_hdnHiddenAdhocPeriodList.Id = "hdnHiddenAdhocPeriodList";
					_hdnHiddenAdhocPeriodList.Name = "hdnHiddenAdhocPeriodList";
					// ValueNode is a delegate that reads Model each time it runs. Value, set two
					// lines down, holds the node object current at initialization.
					_hdnHiddenAdhocPeriodList.ValueNode = () => Model.AdhocPeriodList;
					_hdnHiddenAdhocPeriodList.ParentElement = _frmMainForm;
                                _hdnHiddenAdhocPeriodList.Value = Model.AdhocPeriodList; 
					// Only a non-null, enabled node gets a NodeId carrying the element name
					// "hdnHiddenAdhocPeriodList". Disabled nodes are left without one.
					if (!ReferenceEquals(Model.AdhocPeriodList, null) && Model.AdhocPeriodList.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.AdhocPeriodList);
						nodeId.Name = "hdnHiddenAdhocPeriodList";
						Model.AdhocPeriodList.NodeId = nodeId;
					}
				}
			}
			/// <summary>
			/// Children are added in display order: document name, period repeater, year fraction
			/// table and button row. Each child initializer reads _divMainContainer as its parent,
			/// so the field is assigned before they run.
			/// </summary>
			public virtual void InitializeMainContainerElement()
			{
				if (_divMainContainer == null)
				{
					_divMainContainer = new MVCViewDiv();
					_divMainContainer.Controller = this;
					_divMainContainer.Id = "divMainContainer";
					_divMainContainer.CssClass = "Form";
					_divMainContainer.ParentElement = _frmMainForm;
							_divMainContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeDocumentTemplateNameContainerElement();
					_divMainContainer.ChildElements.Add(_divDocumentTemplateNameContainer);
					InitializeRepeaterPeriodContainerElement();
					_divMainContainer.ChildElements.Add(_divRepeaterPeriodContainer);
					InitializeYearFractionContainerElement();
					_divMainContainer.ChildElements.Add(_divYearFractionContainer);
					InitializeMainContainerButtonsElement();
					_divMainContainer.ChildElements.Add(_divMainContainerDivButtons);
				}
			}
			public virtual void InitializeDocumentTemplateNameContainerElement()
			{
				if (_divDocumentTemplateNameContainer == null)
				{
					_divDocumentTemplateNameContainer = new MVCViewDiv();
					_divDocumentTemplateNameContainer.Controller = this;
					_divDocumentTemplateNameContainer.Id = "divDocumentTemplateNameContainer";
					// The delegate is evaluated whenever visibility is read, so the container
					// shows only while DocumentTemplateName has a value. This line assumes the
					// DocumentTemplateName node itself is non-null.
					_divDocumentTemplateNameContainer.IsVisible = new DelegateValueWrapper<bool?>(()  => Model.DocumentTemplateName.HasValue );
					_divDocumentTemplateNameContainer.ParentElement = _divMainContainer;
							_divDocumentTemplateNameContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeDocumentTemplateNameLabelElement();
					_divDocumentTemplateNameContainer.ChildElements.Add(_spnDocumentTemplateNameLabel);
					InitializeDocumentTemplateNameElement();
					_divDocumentTemplateNameContainer.ChildElements.Add(_txtDocumentTemplateName);
				}
			}
			/// <summary>
			/// Creates the "Document: " label. One wrapper instance serves as help text, title and
			/// text, and the constructor argument is the label's localization key.
			/// </summary>
			public virtual void InitializeDocumentTemplateNameLabelElement()
			{
				if (_spnDocumentTemplateNameLabel == null)
				{
						var spnDocumentTemplateNameLabelHelpText = new StringValueWrapper("Document: ");
					_spnDocumentTemplateNameLabel = new MVCViewSpan("BusinessLine.Tendering.SelectPeriodForAttestation.spnDocumentTemplateNameLabel");
					_spnDocumentTemplateNameLabel.Controller = this;
					_spnDocumentTemplateNameLabel.Id = "spnDocumentTemplateNameLabel";
					_spnDocumentTemplateNameLabel.CssClass = "Label InlineBlock";
					_spnDocumentTemplateNameLabel.ParentElement = _divDocumentTemplateNameContainer;
					_spnDocumentTemplateNameLabel.HelpText = spnDocumentTemplateNameLabelHelpText;
					_spnDocumentTemplateNameLabel.Title = spnDocumentTemplateNameLabelHelpText;
						_spnDocumentTemplateNameLabel.Text = spnDocumentTemplateNameLabelHelpText;
					
					// Runs only when the text is a format wrapper. Each format value becomes an
					// object with an empty key and the value's text, or an empty string when the
					// value is missing. The list is serialized into the data-sentencevalues
					// attribute.
					if (_spnDocumentTemplateNameLabel.Text is StringFormatValueWrapper)
					{
						var valuesList = new List<object>();
						var stringFormatWrapper = _spnDocumentTemplateNameLabel.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						{
							valuesList.Add(new { key = "", value = item.HasValue ? item.Value : string.Empty });
						}
						_spnDocumentTemplateNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				}
			}
			/// <summary>
			/// Shows the document template name in a text box that is disabled, so the user can see
			/// the name but not edit it.
			/// </summary>
			public virtual void InitializeDocumentTemplateNameElement()
			{
				if (_txtDocumentTemplateName == null)
				{
						var txtDocumentTemplateNameHelpText = new StringValueWrapper("");
					_txtDocumentTemplateName = new MVCViewTextBox("BusinessLine.Tendering.SelectPeriodForAttestation.txtDocumentTemplateName");
					_txtDocumentTemplateName.Controller = this;
					_txtDocumentTemplateName.Id = "txtDocumentTemplateName";
					_txtDocumentTemplateName.Name = "txtDocumentTemplateName";
					_txtDocumentTemplateName.ValueNode = () => Model.DocumentTemplateName;
					_txtDocumentTemplateName.IsEnabled = false;
					_txtDocumentTemplateName.ParentElement = _divDocumentTemplateNameContainer;
					_txtDocumentTemplateName.HelpText = txtDocumentTemplateNameHelpText;
					_txtDocumentTemplateName.Title = txtDocumentTemplateNameHelpText;
						_txtDocumentTemplateName.Value = Model.DocumentTemplateName; 
					if (!ReferenceEquals(Model.DocumentTemplateName, null) && Model.DocumentTemplateName.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.DocumentTemplateName);
						nodeId.Name = "txtDocumentTemplateName";
						Model.DocumentTemplateName.NodeId = nodeId;
					}
				}
			}
			/// <summary>
			/// Wraps the period repeater in its own div. The Confirm button passes this div's id,
			/// "divRepeaterPeriodContainer", to the client script that collects the entered years.
			/// </summary>
			public virtual void InitializeRepeaterPeriodContainerElement()
			{
				if (_divRepeaterPeriodContainer == null)
				{
					_divRepeaterPeriodContainer = new MVCViewDiv();
					_divRepeaterPeriodContainer.Controller = this;
					_divRepeaterPeriodContainer.Id = "divRepeaterPeriodContainer";
					_divRepeaterPeriodContainer.ParentElement = _divMainContainer;
							_divRepeaterPeriodContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeRepeaterAdhocPeriodElement();
					_divRepeaterPeriodContainer.ChildElements.Add(_rptRepeaterAdhocPeriod);
				}
			}
			/// <summary>
			/// Sets up the repeater over Model.AdhocPeriodRepeater. The rows themselves are built
			/// later by the element creator, one call per row with the row index and that row's
			/// StringValueNode.
			/// </summary>
			public virtual void InitializeRepeaterAdhocPeriodElement()
			{
				if (_rptRepeaterAdhocPeriod == null)
				{
					_rptRepeaterAdhocPeriod = new MVCViewRepeater();
					_rptRepeaterAdhocPeriod.Controller = this;
					_rptRepeaterAdhocPeriod.Id = "rptRepeaterAdhocPeriod";
					_rptRepeaterAdhocPeriod.ValueNode = () => Model.AdhocPeriodRepeater;
					_rptRepeaterAdhocPeriod.ParentElement = _divRepeaterPeriodContainer;
					// For each row this builds a repeater element, a single item under it, and the
					// row div from InitializeRepeaterItemElement. Parent links are set at each
					// level, and the repeater element is returned to the repeater.
					MVCViewRepeaterElementCreator<StringValueNode> elementCreator = (rowIdxRepeaterAdhocPeriod, item) =>
					{
						var repeaterElementAux = new MVCViewRepeaterElement(_rptRepeaterAdhocPeriod, rowIdxRepeaterAdhocPeriod);
						repeaterElementAux.Controller = this;
						var repeaterElement = repeaterElementAux; 							
					MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement);
						repeaterItem.ParentElement = repeaterElement;
						repeaterElement.Items.Add(repeaterItem);
						var divRepeaterItemElementItem = InitializeRepeaterItemElement(repeaterItem, item, rowIdxRepeaterAdhocPeriod);
						repeaterItem.Elements.Add(divRepeaterItemElementItem);

						return repeaterElement;
					};

					// The element creator receives the AdhocPeriodRepeater node object present at
					// this moment, not a delegate. If FillModel later replaces the node's Value,
					// the change is seen only through this same node object.
					_rptRepeaterAdhocPeriod.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<StringValueNode, string>(Model.AdhocPeriodRepeater, elementCreator);
					if (!ReferenceEquals(Model.AdhocPeriodRepeater, null) && Model.AdhocPeriodRepeater.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.AdhocPeriodRepeater);
						nodeId.Name = "rptRepeaterAdhocPeriod";
						Model.AdhocPeriodRepeater.NodeId = nodeId;
					}
				}
			}
			/// <summary>
			/// Builds one row as a div with five children in order: the "Year: " label, the year
			/// text box, a script element, and the add and delete images. Every id is suffixed with
			/// the zero-based row index, so row 0 yields divRepeaterItem_0, txtYear_0,
			/// imgAdhocAddImg_0 and imgAdhocDeleteImg_0.
			/// </summary>
			public virtual MVCViewDiv InitializeRepeaterItemElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
			{
				var divRepeaterItemElement = new MVCViewDiv();
				divRepeaterItemElement.Controller = this;
				divRepeaterItemElement.Id = string.Format("divRepeaterItem_{0}", rowIdxRepeaterAdhocPeriod);
				divRepeaterItemElement.ParentElement = parent;
							divRepeaterItemElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					var spnPeriodSelectLabelElement = InitializePeriodSelectLabelElement(divRepeaterItemElement, item, rowIdxRepeaterAdhocPeriod);
					divRepeaterItemElement.ChildElements.Add(spnPeriodSelectLabelElement);
					var txtYearElement = InitializeYearElement(divRepeaterItemElement, item, rowIdxRepeaterAdhocPeriod);
					divRepeaterItemElement.ChildElements.Add(txtYearElement);
					var scrNumericValidationElement = InitializeNumericValidationElement(divRepeaterItemElement, item, rowIdxRepeaterAdhocPeriod);
					divRepeaterItemElement.ChildElements.Add(scrNumericValidationElement);
					var imgAdhocAddImgElement = InitializeAdhocAddImgElement(divRepeaterItemElement, item, rowIdxRepeaterAdhocPeriod);
					divRepeaterItemElement.ChildElements.Add(imgAdhocAddImgElement);
					var imgAdhocDeleteImgElement = InitializeAdhocDeleteImgElement(divRepeaterItemElement, item, rowIdxRepeaterAdhocPeriod);
					divRepeaterItemElement.ChildElements.Add(imgAdhocDeleteImgElement);

				return divRepeaterItemElement;
			}

			/// <summary>
			/// The row label is built fresh for each row and gets an id suffixed with the row
			/// index. Its format-value handling matches the document name label above.
			/// </summary>
			public virtual MVCViewSpan InitializePeriodSelectLabelElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
			{
						var spnPeriodSelectLabelElementHelpText = new StringValueWrapper("Year: ");
				var spnPeriodSelectLabelElement = new MVCViewSpan("BusinessLine.Tendering.SelectPeriodForAttestation.spnPeriodSelectLabel@");
				spnPeriodSelectLabelElement.Controller = this;
				spnPeriodSelectLabelElement.Id = string.Format("spnPeriodSelectLabel_{0}", rowIdxRepeaterAdhocPeriod);
				spnPeriodSelectLabelElement.CssClass = "Label InlineBlock";
				spnPeriodSelectLabelElement.ParentElement = parent;
				spnPeriodSelectLabelElement.HelpText = spnPeriodSelectLabelElementHelpText;
				spnPeriodSelectLabelElement.Title = spnPeriodSelectLabelElementHelpText;
						spnPeriodSelectLabelElement.Text = spnPeriodSelectLabelElementHelpText;
				
					if (spnPeriodSelectLabelElement.Text is StringFormatValueWrapper)
					{
						var valuesList = new List<object>();
						var stringFormatWrapper = spnPeriodSelectLabelElement.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> valueItem in stringFormatWrapper.Values)
						{
							valuesList.Add(new { key = "", value = valueItem.HasValue ? valueItem.Value : string.Empty });
						}
						spnPeriodSelectLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				return spnPeriodSelectLabelElement;
			}

			/// <summary>
			/// Creates the year box for one row, bound directly to that row's item. The id and name
			/// are both txtYear_{index}, so each row posts under its own field name. MaxLength 4
			/// limits input to four characters, for example "2024".
			/// </summary>
			public virtual MVCViewTextBox InitializeYearElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
			{
						var txtYearElementHelpText = new StringValueWrapper("");
				var txtYearElement = new MVCViewTextBox("BusinessLine.Tendering.SelectPeriodForAttestation.txtYear@");
				txtYearElement.Controller = this;
				txtYearElement.Id = string.Format("txtYear_{0}", rowIdxRepeaterAdhocPeriod);
				txtYearElement.Name = string.Format("txtYear_{0}", rowIdxRepeaterAdhocPeriod);
				txtYearElement.ValueNode = () => item;
				txtYearElement.CssClass = "Width20";
				txtYearElement.ParentElement = parent;
				txtYearElement.HelpText = txtYearElementHelpText;
				txtYearElement.Title = txtYearElementHelpText;
						txtYearElement.Value = item; 
				txtYearElement.MaxLength = 4; 
				// The NodeId name matches the text box name, so for row 2 the node carries
				// "txtYear_2". Null or disabled items get no NodeId.
				if (!ReferenceEquals(item, null) && item.IsEnabled)
				{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item);
					nodeId.Name = string.Format("txtYear_{0}", rowIdxRepeaterAdhocPeriod);
					item.NodeId = nodeId;
				}
					
				return txtYearElement;
			}

			/// <summary>
			/// Adds a script element that has only an id, scrNumericValidation_{index}, and a
			/// parent. No script content is set here.
			/// </summary>
			public virtual MVCViewScript InitializeNumericValidationElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
			{
				var scrNumericValidationElement = new MVCViewScript();
				scrNumericValidationElement.Controller = this;
				scrNumericValidationElement.Id = string.Format("scrNumericValidation_{0}", rowIdxRepeaterAdhocPeriod);
				scrNumericValidationElement.ParentElement = parent;
				return scrNumericValidationElement;
			}

			/// <summary>
			/// Creates the add icon for one row. Clicking it calls the client function AddElement
			/// with the literal true, the row index plus one, and the id prefixes txtYear,
			/// divRepeaterItem, imgAdhocAddImg and imgAdhocDeleteImg. These are the same prefixes
			/// used for this row's ids, so row 0 passes 1 together with them.
			/// </summary>
			public virtual MVCViewImage InitializeAdhocAddImgElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
			{
						var imgAdhocAddImgElementHelpText = new StringValueWrapper("Add");
				var imgAdhocAddImgElement = new MVCViewImage("BusinessLine.Tendering.SelectPeriodForAttestation.imgAdhocAddImg@Alt");
				imgAdhocAddImgElement.Controller = this;
				imgAdhocAddImgElement.Id = string.Format("imgAdhocAddImg_{0}", rowIdxRepeaterAdhocPeriod);
				imgAdhocAddImgElement.CssClass = "MarginLeft5 VerticalAlignMiddle";
				imgAdhocAddImgElement.Alt = new StringValueWrapper("Add");
				imgAdhocAddImgElement.ParentElement = parent;
				imgAdhocAddImgElement.HelpText = imgAdhocAddImgElementHelpText;
				imgAdhocAddImgElement.Title = imgAdhocAddImgElementHelpText;
						// The content path uses backslashes and is resolved to a URL by
						// GenerateContentUrl when the element is built.
						imgAdhocAddImgElement.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\create_black.png")); 
				imgAdhocAddImgElement.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "AddElement",
					InsertThisLiteralAsFirstArgument = false,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue(@"true"),
						},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue((rowIdxRepeaterAdhocPeriod + 1)),
						},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"txtYear"
							}
						},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"divRepeaterItem"}
							},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"imgAdhocAddImg"}
							},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"imgAdhocDeleteImg"}
							}
						)
					});
				return imgAdhocAddImgElement;
			}

			/// <summary>
			/// Creates the delete icon for one row. Clicking it calls DeleteElement with the same
			/// index-plus-one value and the same four id prefixes as AddElement, but without the
			/// leading true argument. For row 3 the first argument is 4.
			/// </summary>
			public virtual MVCViewImage InitializeAdhocDeleteImgElement(MVCViewElement parent, StringValueNode item, int rowIdxRepeaterAdhocPeriod)
			{
						var imgAdhocDeleteImgElementHelpText = new StringValueWrapper("Delete");
				var imgAdhocDeleteImgElement = new MVCViewImage("BusinessLine.Tendering.SelectPeriodForAttestation.imgAdhocDeleteImg@Alt");
				imgAdhocDeleteImgElement.Controller = this;
				imgAdhocDeleteImgElement.Id = string.Format("imgAdhocDeleteImg_{0}", rowIdxRepeaterAdhocPeriod);
				imgAdhocDeleteImgElement.CssClass = "MarginLeft5 VerticalAlignMiddle";
				imgAdhocDeleteImgElement.Alt = new StringValueWrapper("Delete");
				imgAdhocDeleteImgElement.ParentElement = parent;
				imgAdhocDeleteImgElement.HelpText = imgAdhocDeleteImgElementHelpText;
				imgAdhocDeleteImgElement.Title = imgAdhocDeleteImgElementHelpText;
						imgAdhocDeleteImgElement.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\cross_small.png")); 
				imgAdhocDeleteImgElement.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "DeleteElement",
					InsertThisLiteralAsFirstArgument = false,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue((rowIdxRepeaterAdhocPeriod + 1)),
						},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"txtYear"
							}
						},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"divRepeaterItem"}
							},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"imgAdhocAddImg"}
							},
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue()
							{
								Value = @"imgAdhocDeleteImg"}
							}
						)
					});
				return imgAdhocDeleteImgElement;
			}
			/// <summary>
			/// Holds the year fraction table. Its single row decides whether the dropdown is
			/// visible.
			/// </summary>
			public virtual void InitializeYearFractionContainerElement()
			{
				if (_divYearFractionContainer == null)
				{
					_divYearFractionContainer = new MVCViewDiv();
					_divYearFractionContainer.Controller = this;
					_divYearFractionContainer.Id = "divYearFractionContainer";
					_divYearFractionContainer.ParentElement = _divMainContainer;
							_divYearFractionContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeYearFractionTableElement();
					_divYearFractionContainer.ChildElements.Add(_tblYearFractionTable);
				}
			}
			public virtual void InitializeYearFractionTableElement()
			{
				if (_tblYearFractionTable == null)
				{
					_tblYearFractionTable = new MVCViewTable();
					_tblYearFractionTable.Controller = this;
					_tblYearFractionTable.Id = "tblYearFractionTable";
					_tblYearFractionTable.ParentElement = _divYearFractionContainer;
							_tblYearFractionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeYearFractionTableRowYearFractionElement();
					_tblYearFractionTable.ChildElements.Add(_tblYearFractionTableTrRowYearFraction);
				}
			}
			/// <summary>
			/// Builds the year fraction row with label, field and validation cells, added in that
			/// order.
			/// </summary>
			public virtual void InitializeYearFractionTableRowYearFractionElement()
			{
				if (_tblYearFractionTableTrRowYearFraction == null)
				{
					_tblYearFractionTableTrRowYearFraction = new MVCViewTableRow();
					_tblYearFractionTableTrRowYearFraction.Controller = this;
					_tblYearFractionTableTrRowYearFraction.Id = "tblYearFractionTable_trRowYearFraction";
					// The row is hidden when the time measurement is Months, Quarters or Years,
					// and visible for any other value. Because Value is nullable, a missing time
					// measurement makes all three comparisons true, so the row also shows when no
					// time measurement was loaded.
					_tblYearFractionTableTrRowYearFraction.IsVisible = new DelegateValueWrapper<bool?>(()  => Model.TimeMeasurement.Value != TimeMeasurementDataContract.Months && Model.TimeMeasurement.Value != TimeMeasurementDataContract.Quarters && Model.TimeMeasurement.Value != TimeMeasurementDataContract.Years );
					_tblYearFractionTableTrRowYearFraction.ParentElement = _tblYearFractionTable;
					_tblYearFractionTableTrRowYearFraction.Cells = new MVCViewTableCellCollection();
					InitializeYearFractionTableRowYearFractionCell1Element();
					_tblYearFractionTableTrRowYearFraction.Cells.Add(_tblYearFractionTableTrRowYearFractionTdCell1);
					InitializeYearFractionTableRowYearFractionCell2Element();
					_tblYearFractionTableTrRowYearFraction.Cells.Add(_tblYearFractionTableTrRowYearFractionTdCell2);
					InitializeYearFractionTableRowYearFractionCell3Element();
					_tblYearFractionTableTrRowYearFraction.Cells.Add(_tblYearFractionTableTrRowYearFractionTdCell3);
				}
			}
			/// <summary>
			/// Holds the "Year Fraction: " label in a cell styled "Label".
			/// </summary>
			public virtual void InitializeYearFractionTableRowYearFractionCell1Element()
			{
				if (_tblYearFractionTableTrRowYearFractionTdCell1 == null)
				{
					_tblYearFractionTableTrRowYearFractionTdCell1 = new MVCViewTableCell();
					_tblYearFractionTableTrRowYearFractionTdCell1.Controller = this;
					_tblYearFractionTableTrRowYearFractionTdCell1.Id = "tblYearFractionTable_trRowYearFraction_tdCell1";
					_tblYearFractionTableTrRowYearFractionTdCell1.CssClass = "Label";
					_tblYearFractionTableTrRowYearFractionTdCell1.ParentElement = _tblYearFractionTableTrRowYearFraction;
							_tblYearFractionTableTrRowYearFractionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeYearFractionGenElement();
					_tblYearFractionTableTrRowYearFractionTdCell1.ChildElements.Add(_spnYearFractionGen);
				}
			}
			public virtual void InitializeYearFractionGenElement()
			{
				if (_spnYearFractionGen == null)
				{
						var spnYearFractionGenHelpText = new StringValueWrapper("Year Fraction: ");
					_spnYearFractionGen = new MVCViewSpan("BusinessLine.Tendering.SelectPeriodForAttestation.spnYearFractionGen");
					_spnYearFractionGen.Controller = this;
					_spnYearFractionGen.Id = "spnYearFractionGen";
					_spnYearFractionGen.ParentElement = _tblYearFractionTableTrRowYearFractionTdCell1;
					_spnYearFractionGen.HelpText = spnYearFractionGenHelpText;
					_spnYearFractionGen.Title = spnYearFractionGenHelpText;
						_spnYearFractionGen.Text = spnYearFractionGenHelpText;
					
					if (_spnYearFractionGen.Text is StringFormatValueWrapper)
					{
						var valuesList = new List<object>();
						var stringFormatWrapper = _spnYearFractionGen.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						{
							valuesList.Add(new { key = "", value = item.HasValue ? item.Value : string.Empty });
						}
						_spnYearFractionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
				}
			}
			/// <summary>
			/// Holds the year fraction dropdown in a cell styled "Field".
			/// </summary>
			public virtual void InitializeYearFractionTableRowYearFractionCell2Element()
			{
				if (_tblYearFractionTableTrRowYearFractionTdCell2 == null)
				{
					_tblYearFractionTableTrRowYearFractionTdCell2 = new MVCViewTableCell();
					_tblYearFractionTableTrRowYearFractionTdCell2.Controller = this;
					_tblYearFractionTableTrRowYearFractionTdCell2.Id = "tblYearFractionTable_trRowYearFraction_tdCell2";
					_tblYearFractionTableTrRowYearFractionTdCell2.CssClass = "Field";
					_tblYearFractionTableTrRowYearFractionTdCell2.ParentElement = _tblYearFractionTableTrRowYearFraction;
							_tblYearFractionTableTrRowYearFractionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializePeriodicityYearFractionP2GenElement();
					_tblYearFractionTableTrRowYearFractionTdCell2.ChildElements.Add(_selPeriodicityYearFractionP2Gen);
				}
			}
			/// <summary>
			/// Creates the year fraction dropdown, bound to Model.FilledYearFraction, with options
			/// built from Model.YearFractions.
			/// </summary>
			public virtual void InitializePeriodicityYearFractionP2GenElement()
			{
				if (_selPeriodicityYearFractionP2Gen == null)
				{
						var selPeriodicityYearFractionP2GenHelpText = new StringValueWrapper("");
					_selPeriodicityYearFractionP2Gen = new MVCViewSelect("BusinessLine.Tendering.SelectPeriodForAttestation.selPeriodicityYearFractionP2Gen");
					_selPeriodicityYearFractionP2Gen.Controller = this;
					_selPeriodicityYearFractionP2Gen.Id = "selPeriodicityYearFractionP2Gen";
					_selPeriodicityYearFractionP2Gen.Name = "selPeriodicityYearFractionP2Gen";
					_selPeriodicityYearFractionP2Gen.ValueNode = () => Model.FilledYearFraction;
					_selPeriodicityYearFractionP2Gen.ParentElement = _tblYearFractionTableTrRowYearFractionTdCell2;
					_selPeriodicityYearFractionP2Gen.HelpText = selPeriodicityYearFractionP2GenHelpText;
					_selPeriodicityYearFractionP2Gen.Title = selPeriodicityYearFractionP2GenHelpText;
					_selPeriodicityYearFractionP2Gen.LoadMSDropdownScript = false;
					_selPeriodicityYearFractionP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom;
					_selPeriodicityYearFractionP2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<YearFractionsLovValueNode, YearFractionsLovDataContract?>(Model.YearFractions, 
					(itemPeriodicityYearFraction) => 
					{
						// Each option's localization key is "Marketplace.Common.YearFractionsLov."
						// followed by the enum member name, and its display text is the member
						// name.
						var selPeriodicityYearFractionP2GenOption = new MVCViewOption("Marketplace.Common.YearFractionsLov." + itemPeriodicityYearFraction.Value.ToString());
						selPeriodicityYearFractionP2GenOption.Text = new StringValueWrapper(itemPeriodicityYearFraction.Value.ToString());
						// The posted option value is the enum's integer, so a member whose
						// underlying value is 3 posts "3". This cast throws if a list entry has no
						// value.
						selPeriodicityYearFractionP2GenOption.Value = new StringValueWrapper(((int)itemPeriodicityYearFraction.Value.Value).ToString());
						// An option is marked selected only when FilledYearFraction has a value
						// equal to that option's value. With no filled value, no option is
						// preselected.
						selPeriodicityYearFractionP2GenOption.Selected = Model.FilledYearFraction.HasValue && Model.FilledYearFraction.Value.Equals(itemPeriodicityYearFraction.Value);

						return selPeriodicityYearFractionP2GenOption;
					});
						// Adds the list's screen code only if it is not already present, so
						// building the elements again does not duplicate it.
						IncludedScreenCodes.AddIfNew("Marketplace.Common.YearFractionsLov");
					if (!ReferenceEquals(Model.FilledYearFraction, null) && Model.FilledYearFraction.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.FilledYearFraction);
						nodeId.Name = "selPeriodicityYearFractionP2Gen";
						Model.FilledYearFraction.NodeId = nodeId;
					}
				}
			}

			/// <summary>
			/// Creates an empty cell styled "Validation". No child collection is set on it.
			/// </summary>
			public virtual void InitializeYearFractionTableRowYearFractionCell3Element()
			{
				if (_tblYearFractionTableTrRowYearFractionTdCell3 == null)
				{
					_tblYearFractionTableTrRowYearFractionTdCell3 = new MVCViewTableCell();
					_tblYearFractionTableTrRowYearFractionTdCell3.Controller = this;
					_tblYearFractionTableTrRowYearFractionTdCell3.Id = "tblYearFractionTable_trRowYearFraction_tdCell3";
					_tblYearFractionTableTrRowYearFractionTdCell3.CssClass = "Validation";
					_tblYearFractionTableTrRowYearFractionTdCell3.ParentElement = _tblYearFractionTableTrRowYearFraction;
				}
			}
			/// <summary>
			/// Builds the button row with Cancel first and Confirm second.
			/// </summary>
			public virtual void InitializeMainContainerButtonsElement()
			{
				if (_divMainContainerDivButtons == null)
				{
					_divMainContainerDivButtons = new MVCViewDiv();
					_divMainContainerDivButtons.Controller = this;
					_divMainContainerDivButtons.Id = "divMainContainer_divButtons";
					_divMainContainerDivButtons.CssClass = "FenlalioButtonLine ModalSeparator";
					_divMainContainerDivButtons.ParentElement = _divMainContainer;
							_divMainContainerDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCloseGenElement();
					_divMainContainerDivButtons.ChildElements.Add(_btnCloseGen);
					InitializeSaveGenElement();
					_divMainContainerDivButtons.ChildElements.Add(_btnSaveGen);
				}
			}
			/// <summary>
			/// Cancel posts nothing: clicking it only calls the client function
			/// CloseModalSupportView.
			/// </summary>
			public virtual void InitializeCloseGenElement()
			{
				if (_btnCloseGen == null)
				{

						var btnCloseGenHelpText = new StringValueWrapper("Cancel");
					_btnCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectPeriodForAttestation.btnCloseGen");
					_btnCloseGen.Controller = this;
					_btnCloseGen.Id = "btnCloseGen";
					_btnCloseGen.CssClass = "FenlalioBlueButton HeaderUnderline";
					_btnCloseGen.ParentElement = _divMainContainerDivButtons;
					_btnCloseGen.HelpText = btnCloseGenHelpText;
					_btnCloseGen.Title = btnCloseGenHelpText;
						_btnCloseGen.Text = btnCloseGenHelpText;
					
					if (_btnCloseGen.Text is StringFormatValueWrapper)
					{
						var valuesList = new List<object>();
						var stringFormatWrapper = _btnCloseGen.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						{
							valuesList.Add(new { key = "", value = item.HasValue ? item.Value : string.Empty });
						}
						_btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
					_btnCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView",
					});
				}
			}
			/// <summary>
			/// Creates the Confirm button. Its two click triggers are added in this order: first a
			/// client call, then an ajax postback.
			/// </summary>
			public virtual void InitializeSaveGenElement()
			{
				if (_btnSaveGen == null)
				{

						var btnSaveGenHelpText = new StringValueWrapper("Confirm");
					_btnSaveGen = new MVCViewButton("BusinessLine.Tendering.SelectPeriodForAttestation.btnSaveGen");
					_btnSaveGen.Controller = this;
					_btnSaveGen.Id = "btnSaveGen";
					_btnSaveGen.CssClass = "ModalDialogBlueButton";
					_btnSaveGen.ParentElement = _divMainContainerDivButtons;
					_btnSaveGen.HelpText = btnSaveGenHelpText;
					_btnSaveGen.Title = btnSaveGenHelpText;
						_btnSaveGen.Text = btnSaveGenHelpText;
					
					if (_btnSaveGen.Text is StringFormatValueWrapper)
					{
						var valuesList = new List<object>();
						var stringFormatWrapper = _btnSaveGen.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						{
							valuesList.Add(new { key = "", value = item.HasValue ? item.Value : string.Empty });
						}
						_btnSaveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
					}
					// Calls UpdateHiddenFieldValue with the hidden field id and the repeater
					// container id. It is registered before the postback trigger, and the hidden
					// field it targets is a member of the form the postback submits.
					_btnSaveGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "UpdateHiddenFieldValue",
						InsertThisLiteralAsFirstArgument = false,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument()
							{
								Value = new MVCViewLiteralArgumentValue()
								{
									Value = @"hdnHiddenAdhocPeriodList"
								}
							},
							new MVCViewArgument()
							{
								Value = new MVCViewLiteralArgumentValue()
								{
									Value = @"divRepeaterPeriodContainer"}
								}
							)
					});
					// Posts the form by ajax to this controller's SavePeriods action and blocks
					// the form while the request runs. BypassFormSubmit is false, so the form
					// fields are sent with it.
					_btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "SavePeriods",
						UseAjax = true,
						BlockForm = true
					});
					// Links the button to the "SelectPeriodForAttestation.SavePeriods" service
					// action code, the same code SavePeriods checks for credits.
					GetServiceActionConfiguration(new [] {"SelectPeriodForAttestation.SavePeriods"},  _btnSaveGen);
				}
			}
			#endregion
			
			/// <summary>
			/// Runs the base initialization, then builds the form tree, then calls the
			/// OnAfterInitializeElements hook. Because each element initializer skips work when its
			/// field is set, a second call in the same request reuses the existing tree.
			/// </summary>
			public override void InitializeElements()
			{
				base.InitializeElements();
				InitializeMainFormElement();
				OnAfterInitializeElements();
			}	
			
			#region Perspective
			/// <summary>
			/// Every switch branch just breaks, so this always returns null whatever the
			/// perspective. A subclass can override it to supply per-perspective placeholder
			/// values.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
			{
				IValueWrapper<string> result = null;
				switch (Model.CurrentPerspective)
				{
					default:
						break;
				
					case SelectPeriodForAttestationPerspectiveEnum.Create:
						break;
				
					case SelectPeriodForAttestationPerspectiveEnum.Update:
						break;
				}

				return result;
			}

			/// <summary>
			/// Like the placeholder value method, this returns null for every perspective unless
			/// overridden.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
			{
				IValueWrapper<string> result = null;
				switch (Model.CurrentPerspective)
				{
					default:
						break;
				
					case SelectPeriodForAttestationPerspectiveEnum.Create:
						break;
				
					case SelectPeriodForAttestationPerspectiveEnum.Update:
						break;
				}

				return result;
			}
			
			/// <summary>
			/// Returns null for every perspective unless overridden.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
			{
				IValueWrapper<string> result = null;
				switch (Model.CurrentPerspective)
				{
					default:
						break;
				
					case SelectPeriodForAttestationPerspectiveEnum.Create:
						break;
				
					case SelectPeriodForAttestationPerspectiveEnum.Update:
						break;
				}

				return result;
			}
			#endregion
			
			/// <summary>
			/// Sets the cached element fields listed below back to null, so the next
			/// InitializeElements call builds those elements again.
			/// </summary>
			protected virtual void CleanElements()
			{
				_frmMainForm = null;
				_hdnHiddenAdhocPeriodList = null;
				_divMainContainer = null;
				_divDocumentTemplateNameContainer = null;
				_spnDocumentTemplateNameLabel = null;
				_txtDocumentTemplateName = null;
				_divRepeaterPeriodContainer = null;
				_divYearFractionContainer = null;
				_tblYearFractionTable = null;
				_tblYearFractionTableTrRowYearFraction = null;
				_tblYearFractionTableTrRowYearFractionTdCell1 = null;
				_spnYearFractionGen = null;
				_tblYearFractionTableTrRowYearFractionTdCell2 = null;
				_selPeriodicityYearFractionP2Gen = null;
				_tblYearFractionTableTrRowYearFractionTdCell3 = null;
				_divMainContainerDivButtons = null;
				_btnCloseGen = null;
				_btnSaveGen = null;
				
			}
			
			/// <summary>
			/// Empty hook. Create and Update call it after the bound arguments are copied, so an
			/// override here can overwrite them.
			/// </summary>
			protected override void SetModelDefaultValues()
			{
			}		
			
			/// <summary>
			/// Empty hook. Create and Update call it after the model is instantiated and before the
			/// bound arguments are applied.
			/// </summary>
			protected override void InitializeModelAttributes()
			{	
			}
			
			#region SavePeriods			
			/// <summary>
			/// Handles the Confirm postback. When model storage is off and no model exists, it
			/// builds a fresh one first, so UpdateValueNodes always has a model to write the posted
			/// form into. The main steps then follow the same credit and meta-action pattern as the
			/// other actions.
			/// </summary>
			public ActionResult SavePeriods(FormCollection frmData)			
			{			
				if(!ModelStorageEnabled && Model == null)
				{
					InitializeModel(false);
				}
				// Must run before SavePeriodsInternal, so the internal method sees the posted
				// years, hidden list and year fraction.
				this.UpdateValueNodes(frmData);
				
				MainFormUpdateReferenceDataVersionNorm();				
				
				ActionResult result = new EmptyResult();				
				
				// Runs the work only when credits allow. Credits are consumed through
				// CreditViewAction only when the action succeeds after the after-action hook.
				if (HasCreditsToPerformAction("SelectPeriodForAttestation.SavePeriods"))
                {
					if(ExecuteBeforeActionMetaAction("SavePeriods"))
					{
								result = SavePeriodsInternal(frmData);
								ExecuteAfterActionMetaAction("SavePeriods");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestation.SavePeriods", "SelectPeriodForAttestation", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SavePeriods");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{	
                    AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}	
				}
				
				return result;
			}		
			
			/// <summary>
			/// Rebuilds the elements and renders the view with the updated model. No service call
			/// is made here.
			/// </summary>
			protected virtual ActionResult SavePeriodsInternal(FormCollection frmData)
			{                
				InitializeElements();
				return View(ViewName, Model);
			}		
			
			public virtual void FillModelWithMainFormFormData(FormCollection frmData)
			{
				
			}			
			
			
			/// <summary>
			/// Called by SavePeriods after the form is read, but its body is empty.
			/// </summary>
			private void MainFormUpdateReferenceDataVersionNorm()
			{
				
			}			
			
			private void MainFormExtensibleAttributesUpdate()
			{			
			}
			#endregion	
			
						
			/// <summary>
			/// Builds a model from the stored init action and perspective. Either may be null.
			/// </summary>
			protected override SelectPeriodForAttestationModel CreateModel()
			{
				return new SelectPeriodForAttestationModel(_currentInitAction, _currentPerspective);
			}
			
			#region Create

			/// <summary>
			/// Stores the query arguments in the create fields before anything else, because
			/// FillInitModelRequestMessage and ProcessCreateBoundArguments read them later in the
			/// same request.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Create(TimeMeasurementDataContract? timeMeasurement, string administrativeDocumentTemplateCode, string documentTemplateName, bool? documentControl)
			{
				_createTimeMeasurement = timeMeasurement;
				_createAdministrativeDocumentTemplateCode = administrativeDocumentTemplateCode;
				_createDocumentTemplateName = documentTemplateName;
				_createDocumentControl = documentControl;
				
				// Only when model storage is enabled does this action build the model itself. The
				// order is: before hook, new model, after hook, attribute hook, bound arguments,
				// defaults, context URL.
				if(ModelStorageEnabled)
				{
					BeforeModelInstanciation();
					// The model gets init action Create. Its perspective is _currentPerspective
					// or, when that is null, the enum member with value 1.
					Model = new SelectPeriodForAttestationModel(SelectPeriodForAttestationInitActionEnum.Create, (SelectPeriodForAttestationPerspectiveEnum) (_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
					AfterModelInstanciation();
                    InitializeModelAttributes();
					ProcessCreateBoundArguments();
					SetModelDefaultValues();
					UpdateCurrentContextUrl();					
					
					
				}
				
				ActionResult result = new EmptyResult();
				
				// Credit check and meta-action hooks follow the same pattern as SavePeriods, using
				// the action code "SelectPeriodForAttestation.Create".
				if (HasCreditsToPerformAction("SelectPeriodForAttestation.Create"))
                {
					if(ExecuteBeforeActionMetaAction("Create"))
					{
								result = CreateInternal();
								ExecuteAfterActionMetaAction("Create");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestation.Create", "SelectPeriodForAttestation", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Create");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
                    AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				
				return result;
			}
			
			/// <summary>
			/// Loads the model through InitModel, stops with an empty result if a redirect was
			/// started, and otherwise builds the elements and view actions before rendering.
			/// </summary>
			protected virtual ActionResult CreateInternal()
			{
				InitModel();
				
				// Returns at once so no view is rendered while a redirect is in progress.
				if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
				
				// When AvoidInitializingElements is set, the view is rendered without building the
				// element tree or view actions here.
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					InitializeViewActions();
				} 
								
				return View(ViewName, Model);
			}
			
			/// <summary>
			/// Copies the name and document control arguments into the model before CreateInternal
			/// calls InitModel. FillModel overwrites either one only when the service response
			/// carries a non-null value for it.
			/// </summary>
			protected virtual void ProcessCreateBoundArguments()
			{
				Model.DocumentTemplateName.Value = _createDocumentTemplateName;
				Model.DocumentControl.Value = _createDocumentControl;
			}
			
			/// <summary>
			/// Rebuilds this screen's Create URL with Perspective as the first query parameter.
			/// first is false throughout, so each optional parameter is prefixed by '&amp;', e.g.
			/// "Tendering/SelectPeriodForAttestation/Create?Perspective=Create&amp;DocumentTemplateName=...".
			/// </summary>
			protected virtual string GetCreateHyperLink()
			{	
				StringBuilder hyperLink = new StringBuilder();
				hyperLink.Append("Tendering/SelectPeriodForAttestation/Create");
				hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				bool first = false;
				if (Model.DocumentTemplateName.HasValue)
				{
					hyperLink.Append(first ? '?' : '&');
					hyperLink.AppendFormat("DocumentTemplateName={0}", Model.DocumentTemplateName);
					first = false;
				}
				if (Model.DocumentControl.HasValue)
				{
					hyperLink.Append(first ? '?' : '&');
					hyperLink.AppendFormat("DocumentControl={0}", Model.DocumentControl);
					first = false;
				}
				return hyperLink.ToString();
			}
			#endregion

			#region Update

			/// <summary>
			/// Stores the Update arguments in the update fields, then follows the same steps as
			/// Create. The request attestation id is among them and later goes into the service
			/// request.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Update(TimeMeasurementDataContract? timeMeasurement, long? requestAttestationId, string documentTemplateName, bool? documentControl)
			{
				_updateTimeMeasurement = timeMeasurement;
				_updateRequestAttestationId = requestAttestationId;
				_updateDocumentTemplateName = documentTemplateName;
				_updateDocumentControl = documentControl;
				
				if(ModelStorageEnabled)
				{
					BeforeModelInstanciation();
					// The model gets init action Update. Its perspective falls back to the enum
					// member with value 2 when _currentPerspective is null.
					Model = new SelectPeriodForAttestationModel(SelectPeriodForAttestationInitActionEnum.Update, (SelectPeriodForAttestationPerspectiveEnum) (_currentPerspective.HasValue ? (int)_currentPerspective.Value : 2));
					AfterModelInstanciation();
                    InitializeModelAttributes();
					ProcessUpdateBoundArguments();
					SetModelDefaultValues();
					UpdateCurrentContextUrl();					
					
					
				}
				
				ActionResult result = new EmptyResult();
				
				// Credit check and meta-action hooks follow the same pattern as Create, using the
				// action code "SelectPeriodForAttestation.Update".
				if (HasCreditsToPerformAction("SelectPeriodForAttestation.Update"))
                {
					if(ExecuteBeforeActionMetaAction("Update"))
					{
								result = UpdateInternal();
								ExecuteAfterActionMetaAction("Update");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestation.Update", "SelectPeriodForAttestation", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Update");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
                    AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				
				return result;
			}
			
			/// <summary>
			/// Same flow as CreateInternal. The service request differs because
			/// FillInitModelRequestMessage branches on the Update init action.
			/// </summary>
			protected virtual ActionResult UpdateInternal()
			{
				InitModel();
				
				if (IsRequestBeingRedirected)
                {
                    return new EmptyResult();
                }
				
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					InitializeViewActions();
				} 
								
				return View(ViewName, Model);
			}
			
			/// <summary>
			/// Runs before UpdateInternal loads from the service, so response values that are
			/// non-null replace these in FillModel.
			/// </summary>
			protected virtual void ProcessUpdateBoundArguments()
			{
				Model.DocumentTemplateName.Value = _updateDocumentTemplateName;
				Model.DocumentControl.Value = _updateDocumentControl;
			}
			
			/// <summary>
			/// Builds the Update URL the same way as GetCreateHyperLink, with Perspective first and
			/// each optional parameter joined by '&amp;'.
			/// </summary>
			protected virtual string GetUpdateHyperLink()
			{	
				StringBuilder hyperLink = new StringBuilder();
				hyperLink.Append("Tendering/SelectPeriodForAttestation/Update");
				hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				bool first = false;
				if (Model.DocumentTemplateName.HasValue)
				{
					hyperLink.Append(first ? '?' : '&');
					hyperLink.AppendFormat("DocumentTemplateName={0}", Model.DocumentTemplateName);
					first = false;
				}
				if (Model.DocumentControl.HasValue)
				{
					hyperLink.Append(first ? '?' : '&');
					hyperLink.AppendFormat("DocumentControl={0}", Model.DocumentControl);
					first = false;
				}
				return hyperLink.ToString();
			}
			#endregion
			
			
			/// <summary>
			/// Chooses the URL builder from the model's init action. Returns null when there is no
			/// model or the init action is neither Create nor Update.
			/// </summary>
			protected override string GetHyperLink()
			{
				string result = null;
				
				if (Model != null)
				{
					switch(Model.InitAction)
					{				
						case SelectPeriodForAttestationInitActionEnum.Create:
							result = GetCreateHyperLink();
							break;
						case SelectPeriodForAttestationInitActionEnum.Update:
							result = GetUpdateHyperLink();
							break;
					}
				}
				
				return result;
			}		
			
			/// <summary>
			/// Maps the perspective to a fixed page id literal. A missing model gets the Default
			/// perspective's id, and a perspective outside the three cases gets null.
			/// </summary>
			protected override string GetPageId()
			{
				string result = null;
				
				if (Model != null)
				{
					switch(Model.CurrentPerspective)
					{				
						case  SelectPeriodForAttestationPerspectiveEnum.Default:
							result = "10006298";
							break;
						case SelectPeriodForAttestationPerspectiveEnum.Create:
							result = "10006304";
							break;
						case SelectPeriodForAttestationPerspectiveEnum.Update:
							result = "10006313";
							break;
					}
				}
				else
				{
					result = "10006298";
				}

				return result;
			}	
			
			/// <summary>
			/// Uses the same perspective mapping with a "tendering." prefix. Unlike GetPageId, a
			/// missing model yields null here.
			/// </summary>
			protected override string GetPackageId()
			{
				string result = null;
				
				if (Model != null)
				{
					switch(Model.CurrentPerspective)
					{				
						case  SelectPeriodForAttestationPerspectiveEnum.Default:
							result = "tendering.10006298";
							break;
						case SelectPeriodForAttestationPerspectiveEnum.Create:
							result = "tendering.10006304";
							break;
						case SelectPeriodForAttestationPerspectiveEnum.Update:
							result = "tendering.10006313";
							break;
					}
				}
				
				return result;
			}
	
			#region Cancel
			/// <summary>
			/// A GET action that sets up no model. After the usual credit and hook checks,
			/// CancelInternal only rebuilds the elements and view actions and renders the view.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Cancel()
			{				
				ActionResult result = new EmptyResult();
				
				if (HasCreditsToPerformAction("SelectPeriodForAttestation.Cancel"))
                {
					if(ExecuteBeforeActionMetaAction("Cancel"))
					{
								result = CancelInternal();
								ExecuteAfterActionMetaAction("Cancel");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestation.Cancel", "SelectPeriodForAttestation", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Cancel");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{	
                    AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}	
				}
				
				return result;
			}		
			
			protected virtual ActionResult CancelInternal()
			{		
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
			}
		
			#endregion
			
			#region Save
			/// <summary>
			/// Same structure as Cancel under the action code "SelectPeriodForAttestation.Save".
			/// SaveInternal only re-renders, with no service call.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Save()
			{				
				ActionResult result = new EmptyResult();
				
				if (HasCreditsToPerformAction("SelectPeriodForAttestation.Save"))
                {
					if(ExecuteBeforeActionMetaAction("Save"))
					{
								result = SaveInternal();
								ExecuteAfterActionMetaAction("Save");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectPeriodForAttestation.Save", "SelectPeriodForAttestation", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
                    AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				
				return result;
			}
			
			protected virtual ActionResult SaveInternal()
			{
				InitializeElements();
				InitializeViewActions();
				return View(ViewName, Model);
			}
			#endregion		
			
			/// <summary>
			/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds a
			/// request carrying the current user context and fills it from the action's stored
			/// arguments. It then calls the tendering service inside a using block, so the client
			/// is disposed even if the call throws.
			/// </summary>
			protected override void InitModelInternal()
			{
				if (!AvoidCallingInitTransaction)
				{
					InitSelectPeriodForAttestationModelResponseMessage resp = null;
                    using (var soa = new TenderingServiceClient())
                    {
                        InitSelectPeriodForAttestationModelRequestMessage req = new InitSelectPeriodForAttestationModelRequestMessage(CurrentUserContext);
						FillInitModelRequestMessage(req);
                        resp = soa.InitSelectPeriodForAttestationModel(req);
                    }
                    // Runs after the client is disposed. If the service call throws, this line and
                    // the page name assignment are never reached.
                    FillModel(resp);
					
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SelectPeriodForAttestation"));
				}
			}
			
			/// <summary>
			/// Copies each response field into the model only when it is present: non-null for
			/// references and nullable values, non-empty for lists. Otherwise the model keeps what
			/// it had, including the bound template name and document control. Value and
			/// OriginalValue are set to the same value, so a freshly loaded node starts unchanged.
			/// </summary>
			protected virtual void FillModel(InitSelectPeriodForAttestationModelResponseMessage resp)
            {
				if (resp.PeriodList != null && resp.PeriodList.Count > 0)
				{
					// The adapter receives the model's current period list along with the response
					// list, and its result replaces both Value and OriginalValue.
					Model.PeriodList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.PeriodList.Value, resp.PeriodList);
					Model.PeriodList.OriginalValue = Model.PeriodList.Value;
				}
				if (resp.FilledYear.HasValue)
				{
					Model.FilledYear.Value = resp.FilledYear;
					Model.FilledYear.OriginalValue = Model.FilledYear.Value;
				}
				if (resp.YearFractions != null && resp.YearFractions.Count > 0)
				{
					Model.YearFractions.Value = AlneDex.Mvc.Marketplace.Common.Models.CommonModelsAdapter.Transform(Model.YearFractions.Value, resp.YearFractions);
					Model.YearFractions.OriginalValue = Model.YearFractions.Value;
				}
				if (resp.FilledYearFraction.HasValue)
				{
					Model.FilledYearFraction.Value = resp.FilledYearFraction;
					Model.FilledYearFraction.OriginalValue = Model.FilledYearFraction.Value;
				}
				if (resp.PeriodsToRemove != null && resp.PeriodsToRemove.Count > 0)
				{
					// Value and OriginalValue are assigned the same new node before the ids are
					// added as Int64 child nodes.
					Model.PeriodsToRemove.Value = new NodeBase<Int64ValueNode>();
					Model.PeriodsToRemove.OriginalValue = Model.PeriodsToRemove.Value;
					foreach (var item in resp.PeriodsToRemove.Items)
					{
						Model.PeriodsToRemove.Value.AddChildNode(new Int64ValueNode(item));
					}
				}
				if (resp.TimeMeasurement.HasValue)
				{
					Model.TimeMeasurement.Value = resp.TimeMeasurement;
					Model.TimeMeasurement.OriginalValue = Model.TimeMeasurement.Value;
				}
				if (resp.RequestAttestationId.HasValue)
				{
					Model.RequestAttestationId.Value = resp.RequestAttestationId;
					Model.RequestAttestationId.OriginalValue = Model.RequestAttestationId.Value;
				}
				if (resp.AdministrativeDocumentTemplateCode != null)
				{
					Model.AdministrativeDocumentTemplateCode.Value = resp.AdministrativeDocumentTemplateCode;
					Model.AdministrativeDocumentTemplateCode.OriginalValue = Model.AdministrativeDocumentTemplateCode.Value;
				}
				if (resp.DocumentTemplateName != null)
				{
					Model.DocumentTemplateName.Value = resp.DocumentTemplateName;
					Model.DocumentTemplateName.OriginalValue = Model.DocumentTemplateName.Value;
				}
				// DocumentControl and Cancel are tested only against null, so a false value from
				// the response is still copied.
				if (resp.DocumentControl != null )
				{
					Model.DocumentControl.Value = resp.DocumentControl;
					Model.DocumentControl.OriginalValue = Model.DocumentControl.Value;
				}
				if (resp.Cancel != null )
				{
					Model.Cancel.Value = resp.Cancel;
					Model.Cancel.OriginalValue = Model.Cancel.Value;
				}
				if (resp.AdhocPeriodList != null)
				{
					Model.AdhocPeriodList.Value = resp.AdhocPeriodList;
					Model.AdhocPeriodList.OriginalValue = Model.AdhocPeriodList.Value;
				}
				if (resp.AdhocPeriodRepeater != null && resp.AdhocPeriodRepeater.Count > 0)
				{
					// Each response string becomes one StringValueNode child of the repeater node,
					// and the repeater's element creator was built over this same node object. For
					// example, two strings correspond to rows 0 and 1 with boxes txtYear_0 and
					// txtYear_1.
					Model.AdhocPeriodRepeater.Value = new NodeBase<StringValueNode>();
					Model.AdhocPeriodRepeater.OriginalValue = Model.AdhocPeriodRepeater.Value;
					foreach (var item in resp.AdhocPeriodRepeater.Items)
					{
						Model.AdhocPeriodRepeater.Value.AddChildNode(new StringValueNode(item));
					}
				}
				// Hook called after every response field has been applied.
				OnAfterFillModel();
				
			}
			/// <summary>
			/// Fills the service request from the fields stored by the action that built the model.
			/// Create sends time measurement and template code, and Update sends time measurement
			/// and request attestation id. Each sets ControllerInitActionName to the enum name,
			/// "Create" or "Update". Any other init action adds nothing to the request.
			/// </summary>
			protected virtual void FillInitModelRequestMessage(InitSelectPeriodForAttestationModelRequestMessage req)
			{
				if (Model.InitAction == SelectPeriodForAttestationInitActionEnum.Create)
				{
					req.TimeMeasurement = _createTimeMeasurement;
					req.AdministrativeDocumentTemplateCode = _createAdministrativeDocumentTemplateCode;
				req.ControllerInitActionName = SelectPeriodForAttestationInitActionEnum.Create.ToString();
				}
				if (Model.InitAction == SelectPeriodForAttestationInitActionEnum.Update)
				{
					req.TimeMeasurement = _updateTimeMeasurement;
					req.RequestAttestationId = _updateRequestAttestationId;
				req.ControllerInitActionName = SelectPeriodForAttestationInitActionEnum.Update.ToString();
				}
			}	
			
	}
}
