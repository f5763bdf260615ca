/*
 * Lazily builds part of the view-element tree for the auction details fieldset of the procedure
 * edit screen: the auction type field and validation cells, the auction type select, and the
 * auction version table with its row, label cell, label and field cell. Each method returns at
 * once if its backing field is already set; otherwise it creates the element, points ParentElement
 * at its container's field, initializes and attaches any children, then registers the element with
 * AddViewElementInstance under a fixed key. Parents are assigned to their fields before child
 * initializers run, so every child picks up a non-null parent. Values such as the selected auction
 * type and row visibility come from delegates that read base.Model.CurrentEAuctionRequest when
 * evaluated, not when the tree is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;

	using System.Web;
	using System.Web.Mvc;

	using Newtonsoft.Json;

	using Newtonsoft.Json.Serialization;


	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Mvc.Marketplace.Eauctions.Models;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewResults;
	using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcLib;



	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
		/// <summary>
		/// Builds the auction type row's field cell, whose only child is the auction type select.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell2Element() {
			if (this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 == null) {
				this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2 = new MVCViewTableCell() {
					Controller = this, Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1_tdCell2", CssClass = "Field", ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1
					};
					// The collection has to exist before the select is added below; cell 3 of the
					// same row gets no collection because it has no children.
					this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell field is already assigned at this point, so the select initializer can
				// use it as its ParentElement; afterwards _selAuctionType_Field is expected to be
				// non-null for the Add call.
				this.InitializeAuctionType_FieldElement();
				this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2.ChildElements.Add(this._selAuctionType_Field);

				this.AddViewElementInstance("AuctionDetailsFieldSetAuctionType_ContainerRow1Cell2", this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2);
			}
		}

		public virtual void InitializeAuctionType_FieldElement() {
			if (this._selAuctionType_Field == null) {
				// One empty wrapper is shared as both HelpText and Title, so the select carries
				// empty help and title text.
				StringValueWrapper text_AuctionType_Field = new StringValueWrapper("");
				this._selAuctionType_Field = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selAuctionType_Field") {
					Controller = this, Id = "selAuctionType_Field", Name = "selAuctionType_Field", ValueNode = delegate () {
						return base.Model.CurrentEAuctionRequest.Value.EAuctionType;
					}
					, CssClass = "Field", InvisibleCssClass = "Field", ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2, HelpText = text_AuctionType_Field, Title = text_AuctionType_Field, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Up
					, 
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EAuctionRequestTypeValueNode, EAuctionRequestTypeDataContract?>(base.Model.AuctionTypeMethod, delegate (EAuctionRequestTypeValueNode itemAuctionType_Field) {
						// ItemCreator turns each node from base.Model.AuctionTypeMethod into one
						// option: the key and Text use the enum member's name, and Value is its
						// integer. For a member named X with integer value 2, the key ends in
						// ".X", Text is "X" and Value is "2". Selected is true only if the current
						// request's EAuctionType has a value equal to this item's value.
						return new MVCViewOption("Marketplace.Eauctions.EAuctionRequestType." + itemAuctionType_Field.Value.ToString()) {
							Text = new StringValueWrapper(itemAuctionType_Field.Value.ToString()), Value = new StringValueWrapper(((int)itemAuctionType_Field.Value.Value).ToString()), Selected = base.Model.CurrentEAuctionRequest.Value.EAuctionType.HasValue && base.Model.CurrentEAuctionRequest.Value.EAuctionType.Value.Equals(itemAuctionType_Field.Value)
							}
						;
					}
					)
				};
              

				// Registers the key prefix used by the option keys above; AddIfNew keeps repeated
				// calls from adding a duplicate.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestType");

				// Only an existing request whose EAuctionType node is non-null and enabled gets
				// its NodeId bound to this select by the name "selAuctionType_Field". A missing,
				// null or disabled node keeps whatever NodeId it already had.
				if (base.Model.CurrentEAuctionRequest.HasValue && base.Model.CurrentEAuctionRequest.Value.EAuctionType != null && base.Model.CurrentEAuctionRequest.Value.EAuctionType.IsEnabled) {
					MVCViewElementNodeIdentifier selAuctionType_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentEAuctionRequest.Value.EAuctionType);
					selAuctionType_FieldNodeIdentifier.Name = "selAuctionType_Field";
					base.Model.CurrentEAuctionRequest.Value.EAuctionType.NodeId = selAuctionType_FieldNodeIdentifier;
				}

				this.AddViewElementInstance("AuctionType_Field", this._selAuctionType_Field);
			}
		}

		/// <summary>
		/// Validation cell for the auction type row. It gets no children here, only its id, CSS
		/// class and parent.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell3Element() {
			if (this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3 == null) {
				this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3 = new MVCViewTableCell() {
					Controller = this, Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1
					};

				this.AddViewElementInstance("AuctionDetailsFieldSetAuctionType_ContainerRow1Cell3", this._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3);
			}
		}

		public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerElement() {
			if (this._fdsAuctionDetailsFieldSetTblAuctionVersion_Container == null) {
				// The version table hangs under _fdsAuctionDetailsFieldSet and holds one row,
				// which is created and attached below.
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_Container = new MVCViewTable() {Controller = this, Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container", CssClass = "Form", ParentElement = this._fdsAuctionDetailsFieldSet};
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Element();
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_Container.ChildElements.Add(this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1);

				this.AddViewElementInstance("AuctionDetailsFieldSetAuctionVersion_Container", this._fdsAuctionDetailsFieldSetTblAuctionVersion_Container);
			}
		}

		public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Element() {
			if (this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1 == null) {
				// The row's visibility is a delegate, so it follows EAuctionVersion.IsVisible each
				// time it is read rather than staying fixed at construction.
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1 = new MVCViewTableRow() {
					Controller = this, Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1", IsVisible = new DelegateValueWrapper<bool?>(delegate () {
						return new bool?(base.Model.CurrentEAuctionRequest.Value.EAuctionVersion.IsVisible);
					}
					), ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionVersion_Container
					};
					// A row keeps its cells in Cells, not ChildElements, which is why the cell
					// initializers below add to this collection.
					this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells = new MVCViewTableCellCollection();

				// The row field is already assigned, so each cell gets the row as its parent.
				// Adding the cells in the order 1, 2, 3 places the label, field and validation
				// cells in that order.
				this.InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell1Element();
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1);

                this.InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell2Element();
                this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2);

				this.InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell3Element();
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3);

				this.AddViewElementInstance("AuctionDetailsFieldSetAuctionVersion_ContainerRow1", this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1);
			}
		}

		public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell1Element() {
			if (this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1 == null) {
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1 = new MVCViewTableCell() {
					Controller = this, Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1_tdCell1", CssClass = "Label NoWrapText", ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1
					};
				// Created before the label is added below. The "NoWrapText" class on this cell
				// sits next to "Label".
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeAuctionVersion_LabelElement();
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1.ChildElements.Add(this._lblAuctionVersion_Label);

				this.AddViewElementInstance("AuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell1", this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1);
			}
		}

		public virtual void InitializeAuctionVersion_LabelElement() {
			if (this._lblAuctionVersion_Label == null) {
				// A single wrapper supplies Text, HelpText and Title, so all three show the same
				// literal.
				StringValueWrapper text_AuctionVersion_Label = new StringValueWrapper("Auction Version");
				this._lblAuctionVersion_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAuctionVersion_Label") {
					Controller = this, Id = "lblAuctionVersion_Label", ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1, HelpText = text_AuctionVersion_Label, Title = text_AuctionVersion_Label, Text = text_AuctionVersion_Label
					};


				// When the label text is a format wrapper, each format argument becomes an entry
				// with an empty MappedTermCode, and a missing value becomes an empty string. With
				// values "A" and a missing one, the attribute holds two entries with Value "A" and
				// "". The list is then serialized into the data-sentencevalues attribute.
				if (this._lblAuctionVersion_Label.Text is StringFormatValueWrapper) {
					List<object> auctionVersion_LabelSentenceValues = new List<object>();
					StringFormatValueWrapper auctionVersion_LabelStringFormatText = this._lblAuctionVersion_Label.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> auctionVersion_LabelValueWrapper in auctionVersion_LabelStringFormatText.Values) {
						auctionVersion_LabelSentenceValues.Add(new {
		                    MappedTermCode = string.Empty,
							Value = (auctionVersion_LabelValueWrapper.HasValue ? auctionVersion_LabelValueWrapper.Value : string.Empty)
						});
					}
					this._lblAuctionVersion_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(auctionVersion_LabelSentenceValues);
				}
				


				// Registered after the attribute step, so the stored instance already carries
				// data-sentencevalues whenever that branch ran.
				this.AddViewElementInstance("AuctionVersion_Label", this._lblAuctionVersion_Label);
			}
		}

		/// <summary>
		/// Field cell for the auction version row. It holds only the version select.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell2Element() {
			if (this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2 == null) {
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2 = new MVCViewTableCell() {
					Controller = this, Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1_tdCell2", CssClass = "Field", ParentElement = this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1
					};
					this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell field is set before this call, so the select can use it as its parent.
				// _selAuctionVersion_Field is expected to be set once the call returns, because it
				// is added to the cell on the next line.
				this.InitializeAuctionVersion_FieldElement();
				this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2.ChildElements.Add(this._selAuctionVersion_Field);

				this.AddViewElementInstance("AuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell2", this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2);
			}
		}
	}
}
