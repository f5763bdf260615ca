/*
 * Builds part of a contract detail page's view element tree: the second cell of the duration row
 * (duration value, " (", duration type, ")"), the row's validation cell, and the business
 * operation row with its label cell. Each Initialize method builds its element only while the
 * backing field is null, so repeat calls reuse the same instance. Container methods create their
 * own element first, then call each child initializer and add the resulting field, so children can
 * point back to an already assigned parent. Data-bound spans take their text from
 * Model.ContractDetail and tag enabled model nodes with the element's Id.
 */
#pragma warning disable 0169
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
   
   public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
      {
        	/// <summary>
      	/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2, Type MVCViewTableCell
      	/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2Element()

		{

			// The null guard makes the method idempotent: a second call leaves the existing cell
			// and its children untouched instead of adding the four spans again.
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2 == null)
			{
				




				// ParentElement reads the duration row field at this moment, so the row should be
				// created before this cell; if it is not, the cell keeps a null parent. The
				// "Field" class marks this as the value cell of the row, between the "Label" and
				// "Validation" cells.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2 = new MVCViewTableCell(null) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell2",  CssClass = "Field", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration   }; 
					// A new collection is assigned before any Add call. The four children are
					// added in this order: duration, " (", duration type, ")". The cell's content
					// therefore reads as, for example, "12 (months)" when the model holds those
					// values.
					_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
							// Each initializer runs before its Add so the field is no longer null
							// when it goes into the collection. The child reads this cell's field
							// as its parent, which is already set above.
							InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2ContractDurationElement();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration);
							Initializeparenthesis1GenElement();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2.ChildElements.Add(_spnparenthesis1Gen);
							InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2ContractDurationTypeElement();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType);
							InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2parenthesis2Element();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2.ChildElements.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2);

			}		
		}

        	/// <summary>
      	/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration, Type MVCViewSpan
      	/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2ContractDurationElement()

		{

			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration == null)
			{
				// ValueNode is a lambda, so the model node is looked up whenever it is invoked
				// rather than copied here. The null constructor argument differs from the static
				// spans, which pass a key string.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration = new MVCViewSpan(null) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell2_spnContractDuration", ValueNode = () => Model.ContractDetail.Value.ContractDuration, ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2 };
				// Text is null when ContractDetail has no value or its ContractDuration has no
				// value. Otherwise Text holds the ContractDuration node itself.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration.Text = Model.ContractDetail.HasValue && Model.ContractDetail.Value.ContractDuration.HasValue ? Model.ContractDetail.Value.ContractDuration : null;

                // Only text of type StringFormatValueWrapper gets the extra attribute. Other text
                // types, and null text, skip this block, because the is test is false for them.
                if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var jsonSentenceVal = new List<object>();
                    var val = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var param in val.Values)
                    {
                        // Parameters without a value become empty strings, so the JSON list keeps
                        // one entry per parameter and positions stay aligned. Translation is
                        // always written as an empty string.
                        var paramString = param.HasValue ? param.Value : string.Empty;
                        jsonSentenceVal.Add(new { Translation = "", ItemValue = paramString });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key in the span's attributes.
                    _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDuration.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceVal);
                }
				// object.ReferenceEquals tests for null without calling any overloaded == operator
				// on the node type. Only enabled nodes are tagged, and only when ContractDetail
				// has a value.
				if (Model.ContractDetail.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.ContractDuration, null) && Model.ContractDetail.Value.ContractDuration.IsEnabled)
				{
				   // The identifier wraps the model node, and its Name is set to the same string
				   // as the span's Id. This links the model value to this element.
				   var __identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ContractDuration);
				   __identifier.Name = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell2_spnContractDuration";
				   Model.ContractDetail.Value.ContractDuration.NodeId = __identifier;
				}



			}		
		}

        /// <summary>
		/// Initializes ViewElement spnparenthesis1Gen, Type MVCViewSpan
		/// </summary>                  
		public virtual void Initializeparenthesis1GenElement()

		{

			if (_spnparenthesis1Gen == null)
			{
				// The literal starts with a space, so the opening parenthesis is separated from
				// the duration number. One wrapper instance is shared by HelpText, Title and Text.
				var parenthesis1Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" (");
				// Unlike the data-bound spans, this span gets a resource-style key string in its
				// constructor. Its parent is the duration value cell, which must already be
				// assigned.
				_spnparenthesis1Gen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnparenthesis1Gen") {Controller = this,  Id = "spnparenthesis1Gen", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2, HelpText = parenthesis1Gen, Title = parenthesis1Gen,  Text = parenthesis1Gen };

				if (_spnparenthesis1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var jsonSentenceVal = new List<object>();
					var val = _spnparenthesis1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var param in val.Values)
					{
						var paramString = param.HasValue ? param.Value : string.Empty;
						jsonSentenceVal.Add(new { Translation = "", ItemValue = paramString });
					}
					_spnparenthesis1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceVal);
				}
			}		
		}

        	/// <summary>
      	/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType, Type MVCViewSpan
      	/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2ContractDurationTypeElement()

		{

			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType == null)
			{
				 // AddIfNew keeps the screen code list free of duplicates when several elements
				 // need the same code.
				 IncludedScreenCodes.AddIfNew("Community.Tendering.DurationType");
				// The constructor key is built by appending ContractDurationType.Value.ToString()
				// to "Community.Tendering.DurationType.". This expression is evaluated before the
				// HasValue checks on the next line.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType = new MVCViewSpan("Community.Tendering.DurationType." + Model.ContractDetail.Value.ContractDurationType.Value.ToString()) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell2_spnContractDurationType", ValueNode = () => Model.ContractDetail.Value.ContractDurationType, ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2 };
				// This follows the same rule as the duration span: Text is the
				// ContractDurationType node only when both ContractDetail and the node report a
				// value. Otherwise Text is null.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType.Text = Model.ContractDetail.HasValue && Model.ContractDetail.Value.ContractDurationType.HasValue ? Model.ContractDetail.Value.ContractDurationType : null;

                if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var jsonSentenceVal = new List<object>();
                    var val = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var param in val.Values)
                    {
                        var paramString = param.HasValue ? param.Value : string.Empty;
                        jsonSentenceVal.Add(new { Translation = "", ItemValue = paramString });
                    }
                    _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2SpnContractDurationType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceVal);
                }
				// This tagging matches the duration span, using this span's own Id as the
				// identifier name, so each model node maps to exactly one element.
				if (Model.ContractDetail.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.ContractDurationType, null) && Model.ContractDetail.Value.ContractDurationType.IsEnabled)
				{
				   var __identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ContractDurationType);
				   __identifier.Name = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell2_spnContractDurationType";
				   Model.ContractDetail.Value.ContractDurationType.NodeId = __identifier;
				}

			}		
		}

        /// <summary>
		/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2, Type MVCViewSpan
		/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell2parenthesis2Element()

		{

			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2 == null)
			{
				// This closing span passes null to the constructor and sets no HelpText or Title,
				// unlike the opening " (" span. Text is assigned separately below.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2 = new MVCViewSpan(null) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell2_spnparenthesis2", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2 };
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");

				// Text was just set to a StringValueWrapper, so this block runs only if that type
				// is or derives from StringFormatValueWrapper.
				if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var jsonSentenceVal = new List<object>();
					var val = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var param in val.Values)
					{
						var paramString = param.HasValue ? param.Value : string.Empty;
						jsonSentenceVal.Add(new { Translation = "", ItemValue = paramString });
					}
					_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell2Spnparenthesis2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceVal);
				}
			}		
		}

        	/// <summary>
      	/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell3, Type MVCViewTableCell
      	/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableRowDurationCell3Element()

		{

			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell3 == null)
			{
				




				// The validation cell gets no ChildElements collection here, so it starts with no
				// children.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDurationTdCell3 = new MVCViewTableCell(null) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trRowDuration_tdCell3",  CssClass = "Validation", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrRowDuration   }; 
			}		
		}

        	/// <summary>
      	/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow, Type MVCViewTableRow
      	/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowElement()

		{

			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow == null)
			{
				




				// The row's parent is the object info table field, read when the row is created.
				// The three cells are added in label, value and validation order, matching the
				// CssClass values used for the duration row's cells.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow = new MVCViewTableRow(null) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBusinessOperationRow", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTable   }; 
					// Rows hold their cells in a Cells collection, whereas cells hold spans and
					// labels in ChildElements.
					_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow.Cells = new MVCViewTableCellCollection();
							// The cell initializer runs before Add so a built cell, not null, is
							// stored. The row field is already assigned, so the cell can use it as
							// its parent.
							InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell1Element();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow.Cells.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1);
							InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell2Element();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow.Cells.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2);
							InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell3Element();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow.Cells.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell3);

			}		
		}

        	/// <summary>
      	/// Initializes ViewElement fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1, Type MVCViewTableCell
      	/// </summary>                  
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell1Element()

		{

			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1 == null)
			{
				




				// The "Label" cell holds a single child, the business operation label built below.
				_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1 = new MVCViewTableCell(null) {Controller = this,  Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBusinessOperationRow_tdCell1",  CssClass = "Label", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow   }; 
					_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
							// The label's ParentElement is this cell's field, which is assigned on
							// the line above. This call order keeps the parent link non-null.
							InitializeBusinessOperationGenElement();
						_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1.ChildElements.Add(_lblBusinessOperationGen);

			}		
		}

        /// <summary>
		/// Initializes ViewElement lblBusinessOperationGen, Type MVCViewLabel
		/// </summary>                  
		public virtual void InitializeBusinessOperationGenElement()

		{

			if (_lblBusinessOperationGen == null)
			{
				// The fixed English text is shared by HelpText, Title and Text. The constructor
				// key string differs from the displayed text.
				var businessOperationGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Business Operation");
				_lblBusinessOperationGen = new MVCViewLabel("Community.Tendering.ContractDetailView.lblBusinessOperationGen") {Controller = this,  Id = "lblBusinessOperationGen", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell1, HelpText = businessOperationGen, Title = businessOperationGen,  Text = businessOperationGen };

				// Text here is a StringValueWrapper, so the sentence-values attribute is added
				// only if that wrapper is a StringFormatValueWrapper.
				if (_lblBusinessOperationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var jsonSentenceVal = new List<object>();
					var val = _lblBusinessOperationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var param in val.Values)
					{
						var paramString = param.HasValue ? param.Value : string.Empty;
						jsonSentenceVal.Add(new { Translation = "", ItemValue = paramString });
					}
					_lblBusinessOperationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceVal);
				}
			}		
		}
    }
}
