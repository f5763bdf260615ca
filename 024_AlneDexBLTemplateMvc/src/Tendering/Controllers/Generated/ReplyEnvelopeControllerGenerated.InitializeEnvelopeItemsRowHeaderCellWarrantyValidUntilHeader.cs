/*
 * Builds the header table cells for the warranty valid-until, confidentiality-accepted and
 * confidential columns of one row of the envelope-item repeater, each as a small tree of view
 * elements. Each cell method configures a table cell with a row-indexed id, bold CSS class, width,
 * left padding and a deferred visibility rule, and links it to the given parent. It then creates a
 * fresh child collection and fills it by calling the matching span method with the cell as parent.
 * Each span method sets one fixed label as help text, title and text, adds its own visibility
 * rule, and writes a data-sentencevalues attribute when its text is a format wrapper. The
 * visibility rules read the current item's envelope content type and the controller's Model, and
 * every method is virtual, so a derived controller can replace any single element.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller class for BusinessLine 'Tendering', BusinessArea 'ReplyEnvelope'
	/// </summary>
	public abstract partial class ReplyEnvelopeControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
	
	
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellWarrantyValidUntilHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			
			#region TC field  ... 'tdCellWarrantyValidUntilHeader'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellWarrantyValidUntilHeader;
			// The cell is configured through a temporary and assigned to the final variable only
			// after its properties are set, so the final name never refers to a half-built cell.
			// Cells pass null to the constructor, while the spans below pass a key string.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempTdCellWarrantyValidUntilHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
					tempTdCellWarrantyValidUntilHeader.Controller = this;
			// The id embeds the row index so each repeater row gets distinct ids. For
			// rowIdxEnvelopeItemRepeater 3, the {0} becomes 3, giving
			// ..._trRowHeader_3_tdCellWarrantyValidUntilHeader.
			tempTdCellWarrantyValidUntilHeader.Id =  string.Format ( "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellWarrantyValidUntilHeader" , rowIdxEnvelopeItemRepeater );
			tempTdCellWarrantyValidUntilHeader.CssClass = "Bold";
			// Unit parses the string, giving a percentage width here and a pixel padding on the
			// next line.
			tempTdCellWarrantyValidUntilHeader.Width = new System.Web.UI.WebControls.Unit ( "7%" );
			tempTdCellWarrantyValidUntilHeader.PaddingLeft = new System.Web.UI.WebControls.Unit("25px");
			

			#region Description Binding: 'isVisible' 
			// The condition is wrapped in a delegate, so it reads item when the wrapper invokes
			// it, not when the cell is built. The cell is visible only when the item's content
			// type equals FinancialGeneral. object.Equals compares the boxed values, so a null
			// Type.Value compares unequal instead of throwing.
			tempTdCellWarrantyValidUntilHeader.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
				delegate() 
				{ 
					return object.Equals(
						item.Value.Type.Value
						,AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.FinancialGeneral
						);
				}
			)			;
			#endregion
			// This sets only the upward link to parent; the cell is not added to parent's
			// ChildElements here, which is left to the caller.
			tempTdCellWarrantyValidUntilHeader.ParentElement = parent ;
			tdCellWarrantyValidUntilHeader = tempTdCellWarrantyValidUntilHeader;
			#endregion
			
			// Initializing collection field for 'tdCellWarrantyValidUntilHeader'
			tdCellWarrantyValidUntilHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			
			#region Child Element: 'spnWarrantyValidUntilHeader'
			// The cell calls the virtual span builder with itself as parent, so an override of
			// InitializeWarrantyValidUntilHeaderElement also changes this cell's content. The same
			// item and row index are passed through unchanged.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnWarrantyValidUntilHeader = InitializeWarrantyValidUntilHeaderElement ( tdCellWarrantyValidUntilHeader , item, rowIdxEnvelopeItemRepeater);
			tdCellWarrantyValidUntilHeader.ChildElements.Add ( spnWarrantyValidUntilHeader );
			#endregion
			return tdCellWarrantyValidUntilHeader;
		}
		
		/// <summary>
		/// Builds the label span of the warranty valid-until header. Its visibility reads only
		/// Model, so for a given model state every row gets the same result.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWarrantyValidUntilHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			#region Description Binding
			// This one wrapper instance is shared by HelpText, Title and Text below, so all three
			// show the same label.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper descriptionGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Valid Until");
			#endregion
			
			#region SH field  ... 'spnWarrantyValidUntilHeader'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnWarrantyValidUntilHeader;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempSpnWarrantyValidUntilHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnWarrantyValidUntilHeader@");
					tempSpnWarrantyValidUntilHeader.Controller = this;
			// The id is the element name plus the row index, for example
			// spnWarrantyValidUntilHeader_0 for the first row.
			tempSpnWarrantyValidUntilHeader.Id =  string.Format ( "spnWarrantyValidUntilHeader_{0}" , rowIdxEnvelopeItemRepeater );
			

			#region Description Binding: 'isVisible' 
			tempSpnWarrantyValidUntilHeader.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
				delegate() 
				{ 
					// The span is visible only when the hide flag has a value and its inner value
					// is false. No value hides the span, true hides it, and false shows it.
					// HasValue is checked first so the inner Value is read only when present.
					return (Model.HideWarrantyNumberAndWarrantyValidUntil.HasValue && Model.HideWarrantyNumberAndWarrantyValidUntil.Value.Value == false);
				}
			)			;
			#endregion
			tempSpnWarrantyValidUntilHeader.ParentElement = parent ;
			

			#region HelpText
			tempSpnWarrantyValidUntilHeader.HelpText = descriptionGenerated;
			#endregion
			#region Title
			tempSpnWarrantyValidUntilHeader.Title = descriptionGenerated;
			#endregion
			#region Description Element Text Binding
			tempSpnWarrantyValidUntilHeader.Text = descriptionGenerated;
			#endregion
			spnWarrantyValidUntilHeader = tempSpnWarrantyValidUntilHeader;
			#endregion
			#region Replacements handling
			// This block runs only when the text wrapper is a StringFormatValueWrapper. It then
			// collects every replacement value, in order, for the client side.
			if ( spnWarrantyValidUntilHeader.Text != null && spnWarrantyValidUntilHeader.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) 
			{
			  System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
			  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceText = (spnWarrantyValidUntilHeader.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
			  foreach ( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> replacementValue in sentenceText.Values )
			  {
				// Each entry pairs an empty string with the replacement's value, using an empty
				// string when the replacement has no value. The list therefore holds exactly one
				// entry per replacement.
				sentenceValues.Add ( new Fenlalio.CommonLibrary.Common.g<string , string> ( string.Empty , replacementValue.HasValue ? replacementValue.Value : string.Empty ) ) ;
			  }
			  // The serialized list is stored as an HTML attribute on the span. When the text is
			  // not a format wrapper, no attribute is written.
			  spnWarrantyValidUntilHeader.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceValues );
			}
			#endregion
			
			return spnWarrantyValidUntilHeader;
		}
		
		
		/// <summary>
		/// Builds the confidentiality header cell, which holds two label spans whose visibility
		/// rules depend on the caller instance name.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellIsConfidentialityAcceptedHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			
			#region TC field  ... 'tdCellIsConfidentialityAcceptedHeader'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellIsConfidentialityAcceptedHeader;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempTdCellIsConfidentialityAcceptedHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
					tempTdCellIsConfidentialityAcceptedHeader.Controller = this;
			tempTdCellIsConfidentialityAcceptedHeader.Id =  string.Format ( "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellIsConfidentialityAcceptedHeader" , rowIdxEnvelopeItemRepeater );
			tempTdCellIsConfidentialityAcceptedHeader.CssClass = "Bold";
			tempTdCellIsConfidentialityAcceptedHeader.Width = new System.Web.UI.WebControls.Unit ( "5%" );
			tempTdCellIsConfidentialityAcceptedHeader.PaddingLeft = new System.Web.UI.WebControls.Unit("15px");
			

			#region Description Binding: 'isVisible' 
			tempTdCellIsConfidentialityAcceptedHeader.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
				delegate() 
				{ 
					// The cell is visible when either clause holds. The first is that the item
					// type is not FinancialGeneral and no caller name is set; the
					// ProcurementReplyEdit test then holds at once, since a null value never
					// equals it. The second is that the caller name is ProcurementContract. For
					// example, a null caller with a FinancialGeneral item hides the cell,
					// ProcurementContract shows it for any type, and any other caller name hides
					// it.
					return (!object.Equals(
						item.Value.Type.Value
						,AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.FinancialGeneral)
					&& Model.CalledByInstanceName.Value == null
					&& !object.Equals(
						 Model.CalledByInstanceName.Value,"ProcurementReplyEdit"))
					|| (Model.CalledByInstanceName.Value != null
					&& object.Equals(
						 Model.CalledByInstanceName.Value,"ProcurementContract"));
				}
			)			;
			#endregion
			tempTdCellIsConfidentialityAcceptedHeader.ParentElement = parent ;
			tdCellIsConfidentialityAcceptedHeader = tempTdCellIsConfidentialityAcceptedHeader;
			#endregion
			
			// Initializing collection field for 'tdCellIsConfidentialityAcceptedHeader'
			tdCellIsConfidentialityAcceptedHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			
			#region Child Element: 'spnIsConfidentialityAcceptedGen'
			// Both spans are built with this cell as parent and appended in this order, so the
			// requested label precedes the ask label in ChildElements.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnIsConfidentialityAcceptedGen = InitializeIsConfidentialityAcceptedGenElement ( tdCellIsConfidentialityAcceptedHeader , item, rowIdxEnvelopeItemRepeater);
			tdCellIsConfidentialityAcceptedHeader.ChildElements.Add ( spnIsConfidentialityAcceptedGen );
			#endregion

			#region Child Element: 'spnIsConfidentialityAcceptedAskConfGen'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnIsConfidentialityAcceptedAskConfGen = InitializeIsConfidentialityAcceptedAskConfGenElement ( tdCellIsConfidentialityAcceptedHeader , item, rowIdxEnvelopeItemRepeater);
			tdCellIsConfidentialityAcceptedHeader.ChildElements.Add ( spnIsConfidentialityAcceptedAskConfGen );
			#endregion
			return tdCellIsConfidentialityAcceptedHeader;
		}
		
		/// <summary>
		/// Builds the "requested" label of the confidentiality cell, the variant tied to the
		/// ProcurementContract caller.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIsConfidentialityAcceptedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			#region Description Binding
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper descriptionGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confidentiality Requested?");
			#endregion
			
			#region SH field  ... 'spnIsConfidentialityAcceptedGen'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnIsConfidentialityAcceptedGen;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempSpnIsConfidentialityAcceptedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnIsConfidentialityAcceptedGen@");
					tempSpnIsConfidentialityAcceptedGen.Controller = this;
			tempSpnIsConfidentialityAcceptedGen.Id =  string.Format ( "spnIsConfidentialityAcceptedGen_{0}" , rowIdxEnvelopeItemRepeater );
			

			#region Description Binding: 'isVisible' 
			tempSpnIsConfidentialityAcceptedGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
				delegate() 
				{ 
					// The label is visible only when the caller name is ProcurementContract and
					// the item type differs from its type's default value. The non-null check runs
					// first, although object.Equals would already return false for null.
					return Model.CalledByInstanceName.Value != null
						 && object.Equals(
						 Model.CalledByInstanceName.Value,"ProcurementContract")
					&& !object.Equals(
						item.Value.Type.Value
						,default(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract));
				}
			)			;
			#endregion
			tempSpnIsConfidentialityAcceptedGen.ParentElement = parent ;
			

			#region HelpText
			tempSpnIsConfidentialityAcceptedGen.HelpText = descriptionGenerated;
			#endregion
			#region Title
			tempSpnIsConfidentialityAcceptedGen.Title = descriptionGenerated;
			#endregion
			#region Description Element Text Binding
			tempSpnIsConfidentialityAcceptedGen.Text = descriptionGenerated;
			#endregion
			spnIsConfidentialityAcceptedGen = tempSpnIsConfidentialityAcceptedGen;
			#endregion
			#region Replacements handling
			if ( spnIsConfidentialityAcceptedGen.Text != null && spnIsConfidentialityAcceptedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) 
			{
			  System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
			  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceText = (spnIsConfidentialityAcceptedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
			  foreach ( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> replacementValue in sentenceText.Values )
			  {
				sentenceValues.Add ( new Fenlalio.CommonLibrary.Common.g<string , string> ( string.Empty , replacementValue.HasValue ? replacementValue.Value : string.Empty ) ) ;
			  }
			  spnIsConfidentialityAcceptedGen.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceValues );
			}
			#endregion
			
			return spnIsConfidentialityAcceptedGen;
		}
		
		/// <summary>
		/// Builds the "ask" label. Its rule requires a null caller name while the requested label
		/// requires ProcurementContract, so at most one of the two spans is visible for a row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIsConfidentialityAcceptedAskConfGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			#region Description Binding
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper descriptionGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ask Confidentiality");
			#endregion
			
			#region SH field  ... 'spnIsConfidentialityAcceptedAskConfGen'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnIsConfidentialityAcceptedAskConfGen;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempSpnIsConfidentialityAcceptedAskConfGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnIsConfidentialityAcceptedAskConfGen@");
					tempSpnIsConfidentialityAcceptedAskConfGen.Controller = this;
			tempSpnIsConfidentialityAcceptedAskConfGen.Id =  string.Format ( "spnIsConfidentialityAcceptedAskConfGen_{0}" , rowIdxEnvelopeItemRepeater );
			

			#region Description Binding: 'isVisible' 
			tempSpnIsConfidentialityAcceptedAskConfGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
				delegate() 
				{ 
					// The label is visible when no caller name is set and the item type differs
					// from its type's default value, whether or not that type is FinancialGeneral.
					return Model.CalledByInstanceName.Value == null
						&& !object.Equals(
						item.Value.Type.Value
						,default(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract));
				}
			)			;
			#endregion
			tempSpnIsConfidentialityAcceptedAskConfGen.ParentElement = parent ;
			

			#region HelpText
			tempSpnIsConfidentialityAcceptedAskConfGen.HelpText = descriptionGenerated;
			#endregion
			#region Title
			tempSpnIsConfidentialityAcceptedAskConfGen.Title = descriptionGenerated;
			#endregion
			#region Description Element Text Binding
			tempSpnIsConfidentialityAcceptedAskConfGen.Text = descriptionGenerated;
			#endregion
			spnIsConfidentialityAcceptedAskConfGen = tempSpnIsConfidentialityAcceptedAskConfGen;
			#endregion
			#region Replacements handling
			if ( spnIsConfidentialityAcceptedAskConfGen.Text != null && spnIsConfidentialityAcceptedAskConfGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) 
			{
			  System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
			  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceText = (spnIsConfidentialityAcceptedAskConfGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
			  foreach ( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> replacementValue in sentenceText.Values )
			  {
				sentenceValues.Add ( new Fenlalio.CommonLibrary.Common.g<string , string> ( string.Empty , replacementValue.HasValue ? replacementValue.Value : string.Empty ) ) ;
			  }
			  // This uses the same attribute handling as the other spans: the attribute is written
			  // only for a format wrapper, with one entry per replacement value.
			  spnIsConfidentialityAcceptedAskConfGen.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceValues );
			}
			#endregion
			
			return spnIsConfidentialityAcceptedAskConfGen;
		}
		
		
		/// <summary>
		/// Builds the confidential header cell, which spans two columns and holds a single label
		/// span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellConfidentialHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
		{
			
			#region TC field  ... 'tdCellConfidentialHeader'
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellConfidentialHeader;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempTdCellConfidentialHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
					tempTdCellConfidentialHeader.Controller = this;
			tempTdCellConfidentialHeader.Id =  string.Format ( "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellConfidentialHeader" , rowIdxEnvelopeItemRepeater );
			tempTdCellConfidentialHeader.CssClass = "Bold";
			tempTdCellConfidentialHeader.Width = new System.Web.UI.WebControls.Unit ( "5%" );
			tempTdCellConfidentialHeader.PaddingLeft = new System.Web.UI.WebControls.Unit("15px");

			#region Description Binding: 'isVisible' 
			tempTdCellConfidentialHeader.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
				delegate() 
				{ 
					// The cell is visible when any of three alternatives holds. First: the caller
					// wrapper object is non-null, its value is ProcedureReplyEdit and the type is
					// not FinancialGeneral. Second: the caller value is ProcurementContract.
					// Third: the type is not FinancialGeneral and the caller value is null. For
					// example, ProcedureReplyEdit with a FinancialGeneral item fails all three and
					// hides the cell, while the same caller with any other type passes the first.
					return (Model.CalledByInstanceName != null
					 && object.Equals(
					 Model.CalledByInstanceName.Value,"ProcedureReplyEdit")
					 && !object.Equals(
					item.Value.Type.Value
					,AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.FinancialGeneral)
					)
					|| (Model.CalledByInstanceName.Value != null
					 && object.Equals(
					 Model.CalledByInstanceName.Value,"ProcurementContract")
					)
					|| (!object.Equals(
					item.Value.Type.Value
					,AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.FinancialGeneral)
					 && Model.CalledByInstanceName.Value == null
					 && !object.Equals(
					 Model.CalledByInstanceName.Value,"ProcurementReplyEdit")
					);
				}
			)			;
			#endregion
			tempTdCellConfidentialHeader.ParentElement = parent ;

			#region Column span
			// A ColumnSpan of 2 lets this header cover two columns of the header row.
			tempTdCellConfidentialHeader.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			#endregion
			tdCellConfidentialHeader = tempTdCellConfidentialHeader;
			#endregion
			
			// Initializing collection field for 'tdCellConfidentialHeader'
			tdCellConfidentialHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			
			#region Child Element: 'spnConfidentialGen'
			// This is the only child of the cell. It is built by the virtual
			// InitializeConfidentialGenElement, so its label and visibility come from that method
			// or an override.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnConfidentialGen = InitializeConfidentialGenElement ( tdCellConfidentialHeader , item, rowIdxEnvelopeItemRepeater);
			tdCellConfidentialHeader.ChildElements.Add ( spnConfidentialGen );
			#endregion

			#region Column span
			tdCellConfidentialHeader.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			#endregion
			return tdCellConfidentialHeader;
		}
	}
}

#pragma warning restore 1591
