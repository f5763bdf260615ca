/*
 * Builds, on first use, part of a view-element tree for a general-information table: the third
 * cell of row one and the whole of row two. Each initializer creates its element only while its
 * backing field is null. It points the new element's ParentElement at the parent's field, and row
 * and cell initializers call their child initializers before adding the results to their Cells or
 * ChildElements collection. Span elements bind their text to values on Model.CurrentDetails, and
 * when such a value is enabled they stamp it with a node identifier named after the element's Id.
 * A parent must be initialized before its children, because ParentElement is read from the
 * parent's field when the child is constructed.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller WallFlowController
	/// </summary>
	public abstract partial class WallFlowControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel>
	{

        #region Methods

        #region InitializeElement

        #region 9

        #region fdsGeneralInformation
		
		/// <summary>
		/// Initialize fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell2_spnCompany
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow1Cell2CompanyElement()
		{
			// The null check makes the initializer run once; later calls return at once, so Text
			// is not refreshed from the model on a second call.
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany == null))
			{
                // ValueNode is a lambda stored for later evaluation and does not read the model
                // here, while the Text assignment below takes its value immediately.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell2_spnCompany", ValueNode = () => this.Model.CurrentDetails.Value.BuyerCompanyName, ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2 };
				// Text becomes null when CurrentDetails has no value or BuyerCompanyName has no
				// value; otherwise it gets the wrapper object itself, not its string.
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany.Text = (this.Model.CurrentDetails.HasValue && this.Model.CurrentDetails.Value.BuyerCompanyName.HasValue ? this.Model.CurrentDetails.Value.BuyerCompanyName : null);
				// Only composite format wrappers get a data-sentencevalues attribute; any other
				// Text, including null, skips this block.
				if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> fullSentenceParts = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper compositeString = (this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentencePart in compositeString.Values)
					{
						// Each part becomes an object whose Text is always empty; for example,
						// parts holding "A" and no value give
						// [{Text:"",Value:"A"},{Text:"",Value:""}].
						fullSentenceParts.Add(new { Text = string.Empty, Value = (sentencePart.HasValue ? sentencePart.Value : string.Empty) });
					}
					// The part list is serialized through JsonHelper.SerializeToHtmlAttribute and
					// stored under data-sentencevalues, one entry per part in the wrapper's order.
					this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(fullSentenceParts);
				}
				// The conditions short-circuit left to right: CurrentDetails.HasValue is tested
				// before Value is read, and the null-reference test comes before IsEnabled is
				// read. Values that are disabled or missing get no NodeId.
				if((this.Model.CurrentDetails.HasValue && !object.ReferenceEquals(this.Model.CurrentDetails.Value.BuyerCompanyName, null) && this.Model.CurrentDetails.Value.BuyerCompanyName.IsEnabled))
				{
					// The node identifier wraps the model value itself and is given the same
					// string as the span's Id, which ties the model value back to this element.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentDetails.Value.BuyerCompanyName);
					nodeId.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell2_spnCompany";
					this.Model.CurrentDetails.Value.BuyerCompanyName.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell3
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow1Cell3Element()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3 == null))
			{
                // CssClass "Label" marks this as the row's label cell. ChildElements is created
                // before the child initializer runs, so the Add below has a collection to add to.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell3", CssClass = "Label", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1 };
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell's field is already assigned at this point, so the image built here gets
				// this cell as its ParentElement rather than null.
				InitializeGeneralInformationGeneralInformationDetailsRow1Cell3LogoImageElement();
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage);
            }
		}
		
		/// <summary>
		/// Initializes fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell3_imgLogoImage
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow1Cell3LogoImageElement()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage == null))
			{
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow1_tdCell3_imgLogoImage", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3 };
				// Source is computed once, from CurrentCompany's LogoImageKey and LogoImageName
				// through GetUrl3. Unlike the span bindings, this reads CurrentCompany.Value
				// without testing HasValue first.
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage.Source = (this.GetUrl3(this.Model.CurrentCompany.Value.LogoImageKey, this.Model.CurrentCompany.Value.LogoImageName));
            }
		}
		
		/// <summary>
		/// Initialize fdsGeneralInformation_tblGeneralInformationDetails_trRow2
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow2Element()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2 == null))
			{
                // The row's parent is the table field, which must already be assigned for
                // ParentElement to be non-null.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow2", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetails };
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are built and added in the order 1, 2, 3, and that order is the order in
				// which they sit in the row's Cells collection.
				InitializeGeneralInformationGeneralInformationDetailsRow2Cell1Element();
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1);
				InitializeGeneralInformationGeneralInformationDetailsRow2Cell2Element();
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2);
				InitializeGeneralInformationGeneralInformationDetailsRow2Cell3Element();
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell3);
            }
		}
		
		/// <summary>
		/// Initializes fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell1
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow2Cell1Element()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1 == null))
			{
                // This is row two's label cell; it holds the business-operation caption span built
                // below.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell1", CssClass = "Label", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2 };
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child of this cell is stored in _spnBusinessOperationGen, whose name does
				// not follow the path-based naming of the other fields, so look for it under that
				// name.
				InitializeBusinessOperationGenElement();
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1.ChildElements.Add(this._spnBusinessOperationGen);
            }
		}
		
		/// <summary>
		/// Initializes BO
		/// </summary>
		public virtual void InitializeBusinessOperationGenElement()
		{
			// The null check here also prevents a rebuild, so the caption span and its shared
			// wrapper are created only once per controller instance.
			if((this._spnBusinessOperationGen == null))
			{												

				// One StringValueWrapper instance is shared by HelpText, Title and Text, so all
				// three show the same caption text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Business Operation");
                // Unlike the other elements, which pass a null string to the constructor, this
                // span gets a non-null string argument, and its Id is a short name rather than the
                // full table path.
                this._spnBusinessOperationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.WallFlow.spnBusinessOperationGen") { Controller = this, Id = "spnBusinessOperationGen", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1, HelpText = tempHelpText, Title = tempHelpText, Text = tempHelpText};
				
				// This block builds data-sentencevalues only when Text is a
				// StringFormatValueWrapper; whether that happens depends on the type of the
				// wrapper assigned above.
				if((this._spnBusinessOperationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> fullSentenceParts = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper compositeString = (this._spnBusinessOperationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentencePart in compositeString.Values)
					{
						fullSentenceParts.Add(new { Text = string.Empty, Value = (sentencePart.HasValue ? sentencePart.Value : string.Empty) });
					}
					this._spnBusinessOperationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(fullSentenceParts);
				}
            }
		}
		
		/// <summary>
		/// Initialize fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell2
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow2Cell2Element()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2 == null))
			{
                // CssClass "Field" marks this as the value cell that sits between the label cell
                // and the validation cell.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell2", CssClass = "Field", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2 };
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeGeneralInformationGeneralInformationDetailsRow2Cell2BOElement();
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO);
            }
		}
		
		/// <summary>
		/// Initialize fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell2_spnBO
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow2Cell2BOElement()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO == null))
			{
                // This follows the same binding pattern as the company span: ValueNode reads
                // BusinessOperation later, and the parent is row two's second cell.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell2_spnBO", ValueNode = () => this.Model.CurrentDetails.Value.BusinessOperation, ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2 };
				// Text is null unless both CurrentDetails and BusinessOperation have values;
				// otherwise it gets the BusinessOperation wrapper.
				this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO.Text = (this.Model.CurrentDetails.HasValue && this.Model.CurrentDetails.Value.BusinessOperation.HasValue ? this.Model.CurrentDetails.Value.BusinessOperation : null);
				if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> fullSentenceParts = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper compositeString = (this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentencePart in compositeString.Values)
					{
						fullSentenceParts.Add(new { Text = string.Empty, Value = (sentencePart.HasValue ? sentencePart.Value : string.Empty) });
					}
					// The attribute holds one {Text, Value} entry per format part, with a missing
					// value written as an empty string.
					this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(fullSentenceParts);
				}
				// The node identifier is stamped only on an enabled, non-null BusinessOperation
				// value of present details.
				if((this.Model.CurrentDetails.HasValue && !object.ReferenceEquals(this.Model.CurrentDetails.Value.BusinessOperation, null) && this.Model.CurrentDetails.Value.BusinessOperation.IsEnabled))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentDetails.Value.BusinessOperation);
					// The Name matches the span's Id string exactly, so the model value and the
					// element share one identifier.
					nodeId.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell2_spnBO";
					this.Model.CurrentDetails.Value.BusinessOperation.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell3
		/// </summary>
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow2Cell3Element()
		{
			if((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell3 == null))
			{
                // The validation cell is created with CssClass "Validation" but without a
                // ChildElements collection and without children.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow2_tdCell3", CssClass = "Validation", ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow2 };
            }
		}
		#endregion
		
		#endregion
		
		#endregion
		#endregion

	}
}
#pragma warning restore 1591
