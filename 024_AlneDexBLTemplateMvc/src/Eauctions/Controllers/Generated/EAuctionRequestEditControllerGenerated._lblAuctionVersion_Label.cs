/*
 * Builds, on first request, the view elements that make up the auction type and auction version
 * rows of an e-auction request edit form. Each initializer checks whether its field is still null,
 * creates and configures the element, and registers it under a string key through
 * AddViewElementInstance. Row and cell initializers call their children's initializers and then
 * add the resulting fields to their own collections, so building a row builds the cells and
 * controls beneath it. Labels, selects and row visibility read from Model.CurrentEAuctionRequest,
 * some at build time and some through delegates evaluated later.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Components.HTML;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.FileUpload;
	using Fenlalio.CommonLibrary.MvcLib.MVCModels;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.ServiceResult;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; 
	using Fenlalio.CommonLibrary.MvcLib.ViewPages;
	using Fenlalio.CommonLibrary.Utils;
	/// <remarks>
    ///  Auto-generated automatically. Do not change since changes might be overridden by the generator. 
    /// </remarks>
	public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>    {
		//Elements
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAuctionVersion_Label;
		
		//Methods
        
		public virtual void InitializeAuctionType_LabelElement()
        {
            //Create MVCViewLabel _lblAuctionType_Label
            if (_lblAuctionType_Label == null)
            { 
				// One wrapper is shared by HelpText and Title, while Text gets its own wrapper
				// with the same content; the format "Auction Type{0}" filled with ":" yields
				// "Auction Type:".
				StringFormatValueWrapper textSentenceValueHelper3 = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Auction Type{0}"),
					Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(":"))
				};
				// AssociatedElementId ties this label to the select whose Id is
				// selAuctionType_Field.
				_lblAuctionType_Label = new MVCViewLabel(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblAuctionType_Label") 
				{
					Controller = this,
					Id = @"lblAuctionType_Label",
					ParentElement = _trAuctionType_ContainerTdCell1,
					HelpText = textSentenceValueHelper3,
					Title = textSentenceValueHelper3,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Auction Type{0}"),
						Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(":"))
					},
					AssociatedElementId = @"selAuctionType_Field"
				};
				if (_lblAuctionType_Label.Text is StringFormatValueWrapper)
				{
					// Holds one entry per format value, each with an empty Key and the wrapper's
					// text, or an empty string when the wrapper has no value.
					var fenlalioGeneratedVariable1 = new List<object>()
					{
						new {
							Key = @String.Empty,
							Value = ((ValueWrapper<string>)new StringValueWrapper(":")).HasValue?((ValueWrapper<string>)new StringValueWrapper(":")).Value.ToString():String.Empty
						}
					};
					// The sentence values are serialized into an HTML attribute, so the values
					// substituted into the label's format string travel with the rendered element.
					_lblAuctionType_Label.Attributes["data-sentencevalues"] = fenlalioGeneratedVariable1.SerializeToHtmlAttribute();
				}
				// Registration happens only inside the null check, so repeated calls neither
				// rebuild nor re-register the label.
				AddViewElementInstance("AuctionType_Label", _lblAuctionType_Label);
			}
		}
		
		public virtual void InitializeAuctionType_ContainerCell2Element()
        {
            //Create MVCViewTableCell _trAuctionType_ContainerTdCell2
            if (_trAuctionType_ContainerTdCell2 == null)
            { 
				// This cell holds the select. It is parented to the row field as that field stands
				// at this moment, so the row should be built before this cell.
				_trAuctionType_ContainerTdCell2 = new MVCViewTableCell() 
				{
					Controller = this,
					Id = @"trAuctionType_Container_tdCell2",
					CssClass = @"Field",
					ParentElement = _trAuctionType_Container,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The select is built before it is added. Its own null check makes this call
				// harmless if it was already built elsewhere.
				InitializeAuctionType_FieldElement();
					_trAuctionType_ContainerTdCell2.ChildElements.Add(_selAuctionType_Field);
				AddViewElementInstance("AuctionType_ContainerCell2", _trAuctionType_ContainerTdCell2);
			}
		}
		
		public virtual void InitializeAuctionType_FieldElement()
        {
		// The empty wrapper is shared by the select's HelpText and Title.
		StringValueWrapper textSentenceValueHelper2 = new StringValueWrapper("");
            //Create MVCViewSelect _selAuctionType_Field
            if (_selAuctionType_Field == null)
            { 
				_selAuctionType_Field = new MVCViewSelect(@"BusinessLine.Eauctions.EAuctionRequestEdit.selAuctionType_Field") 
				{
					Controller = this,
					Id = @"selAuctionType_Field",
					Name = @"selAuctionType_Field",
					ValueNode= () => {
						// The delegate reads the current request each time it is evaluated, not
						// once at build time, and it does not check HasValue.
						return Model.CurrentEAuctionRequest.Value.EAuctionType;
					},
					CssClass = @"FenlalioDropDown",
					InvisibleCssClass = @"Field",
					ParentElement = _trAuctionType_ContainerTdCell2,
					HelpText = textSentenceValueHelper2,
					Title = textSentenceValueHelper2,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default
				}; _selAuctionType_Field.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<global::AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTypeValueNode, System.Nullable<global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract>>(Model.AuctionTypeMethod, itemAuctionType_Field => new MVCViewOption("Marketplace.Eauctions.EAuctionRequestType." + itemAuctionType_Field.Value.ToString())
				{
					Text = new StringValueWrapper(itemAuctionType_Field.Value.ToString()),
					Value = new StringValueWrapper(((int)itemAuctionType_Field.Value.Value).ToString()),
					Selected = Model.CurrentEAuctionRequest.Value.EAuctionType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionType.Value.Equals(itemAuctionType_Field.Value)
				});
				// The enum's screen code is recorded at most once, however many times fields using
				// it are built.
				IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestType");
				// This reads the label field as it stands now, so the label initializer must
				// already have run for the select to be linked to it.
				_selAuctionType_Field.AssociatedLabel = _lblAuctionType_Label;
				// On change, the select posts by Ajax to this controller's OnAuctionTypeChanged
				// action. The form is submitted with it and blocked while the request runs.
				_selAuctionType_Field.OnChange.Add(new MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "OnAuctionTypeChanged", UseAjax = true, BlockForm = true});
				// A node identifier is attached only when a request is present, its EAuctionType
				// node is non-null, and that node is enabled. It carries the field name, the same
				// "Auction Type:" label and the label's sentence code.
				if (Model.CurrentEAuctionRequest.HasValue && !ReferenceEquals(Model.CurrentEAuctionRequest.Value.EAuctionType,null) && Model.CurrentEAuctionRequest.Value.EAuctionType.IsEnabled)
				{
					var fenlalioGeneratedVariable2 = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionType) {
						Name = @"selAuctionType_Field",
						Label = new StringFormatValueWrapper()
						{
							FormatString = new StringValueWrapper("Auction Type{0}"),
							Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(":"))
						},
						SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblAuctionType_Label")
					};
					// This mutates the model node itself, so the identifier is visible to anything
					// else that reads EAuctionType.
					Model.CurrentEAuctionRequest.Value.EAuctionType.NodeId = fenlalioGeneratedVariable2;
				}
				// Looks up configuration for the OnAuctionTypeChanged service action and applies
				// it to the select before registration.
				GetServiceActionConfiguration(new string[]{"EAuctionRequestEdit.OnAuctionTypeChanged"}, _selAuctionType_Field);
				AddViewElementInstance("AuctionType_Field", _selAuctionType_Field);
			}
		}
		
		public virtual void InitializeAuctionType_ContainerCell3Element()
        {
            //Create MVCViewTableCell _trAuctionType_ContainerTdCell3
            if (_trAuctionType_ContainerTdCell3 == null)
            { 
				// The validation cell has no child collection and receives nothing here.
				_trAuctionType_ContainerTdCell3 = new MVCViewTableCell() 
				{
					Controller = this,
					Id = @"trAuctionType_Container_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trAuctionType_Container
				};
				AddViewElementInstance("AuctionType_ContainerCell3", _trAuctionType_ContainerTdCell3);
			}
		}
		
		public virtual void InitializeAuctionVersion_ContainerElement()
        {
            //Create MVCViewTableRow _trAuctionVersion_Container
            if (_trAuctionVersion_Container == null)
            { 
				// Row visibility is a delegate, so it follows EAuctionVersion.IsVisible at each
				// evaluation rather than freezing it at build time.
				_trAuctionVersion_Container = new MVCViewTableRow() 
				{
					Controller = this,
					Id = @"trAuctionVersion_Container",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						return Model.CurrentEAuctionRequest.Value.EAuctionVersion.IsVisible;
					}),
					ParentElement = _tblAuctionSettingsTable,
					Cells = new MVCViewTableCellCollection()
				};
				// The row field is already assigned at this point, so each cell initializer sees a
				// non-null parent. The order of the three Add calls sets the column order: label,
				// field, validation.
				InitializeAuctionVersion_ContainerCell1Element();
					_trAuctionVersion_Container.Cells.Add(_trAuctionVersion_ContainerTdCell1);
				InitializeAuctionVersion_ContainerCell2Element();
					_trAuctionVersion_Container.Cells.Add(_trAuctionVersion_ContainerTdCell2);
				InitializeAuctionVersion_ContainerCell3Element();
					_trAuctionVersion_Container.Cells.Add(_trAuctionVersion_ContainerTdCell3);
				AddViewElementInstance("AuctionVersion_Container", _trAuctionVersion_Container);
			}
		}
		
		public virtual void InitializeAuctionVersion_ContainerCell1Element()
        {
            //Create MVCViewTableCell _trAuctionVersion_ContainerTdCell1
            if (_trAuctionVersion_ContainerTdCell1 == null)
            { 
				// Uses the "Label NoWrapText" classes and holds the auction version label, which
				// is built just before it is added.
				_trAuctionVersion_ContainerTdCell1 = new MVCViewTableCell() 
				{
					Controller = this,
					Id = @"trAuctionVersion_Container_tdCell1",
					CssClass = @"Label NoWrapText",
					ParentElement = _trAuctionVersion_Container,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the label, if it is not yet built, before the non-null field is placed in
				// this cell's children.
				InitializeAuctionVersion_LabelElement();
					_trAuctionVersion_ContainerTdCell1.ChildElements.Add(_lblAuctionVersion_Label);
				AddViewElementInstance("AuctionVersion_ContainerCell1", _trAuctionVersion_ContainerTdCell1);
			}
		}
	}
}
