/*
 * Builds part of an award-edit page's view-element tree for a managing-authority table: row 2's
 * third cell and zip-code span, plus rows 4 and 5 with their cells, labels and spans. Each
 * Initialize method creates its element only while its backing field is null, links it to the
 * controller and to a parent read from another field, then registers it with
 * AddViewElementInstance. Row methods assign their own field first and then call the cell
 * initializers, so each cell picks up its row as its parent. Cell methods likewise call their
 * child initializers and add the results to ChildElements. Span texts read from Model when first
 * built, so Model must be populated before these methods run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Enums;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Paging;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Extensions;
	using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Session;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.States;
	
	using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Common.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	/// <summary>
	/// Class that represents the AwardEdit controller (step) - Generated.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region ViewElement Element initializations methods Generated.
		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow2_tdCell2_spnZipCode with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow2Cell2ZipCodeElement()
		{
			// The null guard makes each call after the first a no-op: the first instance is kept,
			// with the text it took from Model at that time, and it is not registered twice.
			if(_tblManagingAuthorityTableTrRow2TdCell2SpnZipCode == null)
			{
				var @this = this;
				MVCViewSpan outVar;
				
				// ParentElement reads the row-2 cell field as it stands now; if that cell has not
				// been built yet, the parent stays null.
				_tblManagingAuthorityTableTrRow2TdCell2SpnZipCode = outVar = new MVCViewSpan()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow2_tdCell2_spnZipCode", 
				ParentElement = _tblManagingAuthorityTableTrRow2TdCell2, 
				};
				
				// The text combines three wrappers in this order: the contact's ZipCode, a
				// single-space literal, and State; it reads ContactManagingAuthority.Value without
				// first testing HasValue, unlike the email span below.
				_tblManagingAuthorityTableTrRow2TdCell2SpnZipCode.Text = (new StringBuilderValueWrapper{ Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[]{ Model.ContactManagingAuthority.Value.ZipCode, new StringValueWrapper(" "), Model.ContactManagingAuthority.Value.State}) }) as IValueWrapper<string>;
				// The block runs only when Text is a StringFormatValueWrapper; for any other
				// wrapper type, or a null Text, no data-sentencevalues attribute is written.
				if(_tblManagingAuthorityTableTrRow2TdCell2SpnZipCode.Text is StringFormatValueWrapper)
				{
					var formatSentenceValues = new List<object>();
					var sentenceFormat = _tblManagingAuthorityTableTrRow2TdCell2SpnZipCode.Text as StringFormatValueWrapper;
					foreach (var value in sentenceFormat.Values)
					{
						// One entry is added per format value, in order, with an empty
						// ViewModelProperty; a value that has no content becomes an empty string,
						// so values A and missing give two entries, the second with an empty
						// ViewElementProperty.
						formatSentenceValues.Add(new 
						{
							ViewModelProperty = string.Empty,
							ViewElementProperty = value.HasValue ? value.Value : string.Empty
						});
					}
					// The entries are serialized as JSON into the attribute, using the library
					// helper that prepares text for an HTML attribute.
					_tblManagingAuthorityTableTrRow2TdCell2SpnZipCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
				}
				
				// The registration key is a short name that differs from the HTML Id, so any
				// lookup through the registry must use this key.
				AddViewElementInstance("ManagingAuthorityTableRow2Cell2ZipCode", _tblManagingAuthorityTableTrRow2TdCell2SpnZipCode);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow2_tdCell3 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow2Cell3Element()
		{
			if(_tblManagingAuthorityTableTrRow2TdCell3 == null)
			{
				var @this = this;
				MVCViewTableCell outVar;
				
				// The validation cell gets only a CssClass and no ChildElements collection, so it
				// holds no children unless other code adds them.
				_tblManagingAuthorityTableTrRow2TdCell3 = outVar = new MVCViewTableCell()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow2_tdCell3", 
				CssClass = @"Validation", 
				ParentElement = _tblManagingAuthorityTableTrRow2, 
				};
				
				AddViewElementInstance("ManagingAuthorityTableRow2Cell3", _tblManagingAuthorityTableTrRow2TdCell3);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow4 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow4Element()
		{
			if(_tblManagingAuthorityTableTrRow4 == null)
			{
				var @this = this;
				MVCViewTableRow outVar;
				
				// The row field is assigned before its cells are built, because each cell
				// initializer reads it as ParentElement.
				_tblManagingAuthorityTableTrRow4 = outVar = new MVCViewTableRow()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow4", 
				ParentElement = _tblManagingAuthorityTable, 
				Cells = new MVCViewTableCellCollection(), 
				};
				
				// Each cell is initialized and then added straight away, so Cells ends up in
				// column order 1, 2, 3; if a cell field was already set, the existing instance is
				// added.
				InitializeManagingAuthorityTableRow4Cell1Element();
				_tblManagingAuthorityTableTrRow4.Cells.Add(_tblManagingAuthorityTableTrRow4TdCell1);
				InitializeManagingAuthorityTableRow4Cell2Element();
				_tblManagingAuthorityTableTrRow4.Cells.Add(_tblManagingAuthorityTableTrRow4TdCell2);
				InitializeManagingAuthorityTableRow4Cell3Element();
				_tblManagingAuthorityTableTrRow4.Cells.Add(_tblManagingAuthorityTableTrRow4TdCell3);
				
				AddViewElementInstance("ManagingAuthorityTableRow4", _tblManagingAuthorityTableTrRow4);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow4_tdCell1 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow4Cell1Element()
		{
			if(_tblManagingAuthorityTableTrRow4TdCell1 == null)
			{
				var @this = this;
				MVCViewTableCell outVar;
				
				// The label cell creates an empty ChildElements collection, which the label
				// initializer's result is then added to.
				_tblManagingAuthorityTableTrRow4TdCell1 = outVar = new MVCViewTableCell()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow4_tdCell1", 
				CssClass = @"Label", 
				ParentElement = _tblManagingAuthorityTableTrRow4, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
				};
				
				// The label reads this cell's field as its parent, and this method sets that field
				// above before the call.
				InitializeEmailGenElement();
				_tblManagingAuthorityTableTrRow4TdCell1.ChildElements.Add(_lblEmailGen);
				
				AddViewElementInstance("ManagingAuthorityTableRow4Cell1", _tblManagingAuthorityTableTrRow4TdCell1);
			}
		}

		/// <summary>
        /// Creates the view element lblEmailGen with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeEmailGenElement()
		{
			if(_lblEmailGen == null)
			{
				// One wrapper holding the caption text is shared by HelpText, Title and Text, so
				// all three show the same string.
				var helpTextTitleValue = new StringValueWrapper("E-mail: ");
				var @this = this;
				MVCViewLabel outVar;
				
				// The constructor argument is a dotted key for this label.
				_lblEmailGen = outVar = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblEmailGen")
				{Controller = this, 
				Id = @"lblEmailGen", 
				ParentElement = _tblManagingAuthorityTableTrRow4TdCell1, 
				HelpText = helpTextTitleValue, 
				Title = helpTextTitleValue, 
				Text = helpTextTitleValue, 
				};
				
				// The same sentence-values step as for the spans; it writes the attribute only if
				// the caption wrapper is a StringFormatValueWrapper.
				if(_lblEmailGen.Text is StringFormatValueWrapper)
				{
					var formatSentenceValues = new List<object>();
					var sentenceFormat = _lblEmailGen.Text as StringFormatValueWrapper;
					foreach (var value in sentenceFormat.Values)
					{
						formatSentenceValues.Add(new 
						{
							ViewModelProperty = string.Empty,
							ViewElementProperty = value.HasValue ? value.Value : string.Empty
						});
					}
					_lblEmailGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
				}
				
				AddViewElementInstance("EmailGen", _lblEmailGen);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow4_tdCell2 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow4Cell2Element()
		{
			if(_tblManagingAuthorityTableTrRow4TdCell2 == null)
			{
				var @this = this;
				MVCViewTableCell outVar;
				
				// The field cell owns a ChildElements collection, and the span built next is its
				// only child.
				_tblManagingAuthorityTableTrRow4TdCell2 = outVar = new MVCViewTableCell()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow4_tdCell2", 
				CssClass = @"Field", 
				ParentElement = _tblManagingAuthorityTableTrRow4, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
				};
				
				InitializeManagingAuthorityTableRow4Cell2StreetAddressElement();
				_tblManagingAuthorityTableTrRow4TdCell2.ChildElements.Add(_tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress);
				
				AddViewElementInstance("ManagingAuthorityTableRow4Cell2", _tblManagingAuthorityTableTrRow4TdCell2);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow4_tdCell2_spnStreetAddress with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow4Cell2StreetAddressElement()
		{
			if(_tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress == null)
			{
				var @this = this;
				MVCViewSpan outVar;
				
				// The span's parent is this row-4 field cell, which the cell initializer assigns
				// before calling this method.
				_tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress = outVar = new MVCViewSpan()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow4_tdCell2_spnStreetAddress", 
				ParentElement = _tblManagingAuthorityTableTrRow4TdCell2, 
				};
				
				// Text is the contact's EmailAddress wrapper only when both the contact and its
				// email have values; otherwise it is null, and the next check then fails.
				_tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress.Text = (Model.ContactManagingAuthority.HasValue && Model.ContactManagingAuthority.Value.EmailAddress.HasValue ? Model.ContactManagingAuthority.Value.EmailAddress : null) as IValueWrapper<string>;
				// With a null Text, the is test is false and the attribute step is skipped.
				if(_tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress.Text is StringFormatValueWrapper)
				{
					var formatSentenceValues = new List<object>();
					var sentenceFormat = _tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress.Text as StringFormatValueWrapper;
					foreach (var value in sentenceFormat.Values)
					{
						formatSentenceValues.Add(new 
						{
							ViewModelProperty = string.Empty,
							ViewElementProperty = value.HasValue ? value.Value : string.Empty
						});
					}
					// Same serialization as for the zip-code span, scoped to this element's
					// attributes.
					_tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
				}
				
				// Registered only on first creation, after its Text and any attribute are set.
				AddViewElementInstance("ManagingAuthorityTableRow4Cell2StreetAddress", _tblManagingAuthorityTableTrRow4TdCell2SpnStreetAddress);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow4_tdCell3 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow4Cell3Element()
		{
			if(_tblManagingAuthorityTableTrRow4TdCell3 == null)
			{
				var @this = this;
				MVCViewTableCell outVar;
				
				// Like row 2's third cell, this validation cell is built without children.
				_tblManagingAuthorityTableTrRow4TdCell3 = outVar = new MVCViewTableCell()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow4_tdCell3", 
				CssClass = @"Validation", 
				ParentElement = _tblManagingAuthorityTableTrRow4, 
				};
				
				AddViewElementInstance("ManagingAuthorityTableRow4Cell3", _tblManagingAuthorityTableTrRow4TdCell3);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow5 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow5Element()
		{
			if(_tblManagingAuthorityTableTrRow5 == null)
			{
				var @this = this;
				MVCViewTableRow outVar;
				
				// Row 5 mirrors row 4: the field is set first, then three cells are added in
				// order.
				_tblManagingAuthorityTableTrRow5 = outVar = new MVCViewTableRow()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow5", 
				ParentElement = _tblManagingAuthorityTable, 
				Cells = new MVCViewTableCellCollection(), 
				};
				
				// Calling the cell initializers in this order fixes the column order of Cells.
				InitializeManagingAuthorityTableRow5Cell1Element();
				_tblManagingAuthorityTableTrRow5.Cells.Add(_tblManagingAuthorityTableTrRow5TdCell1);
				InitializeManagingAuthorityTableRow5Cell2Element();
				_tblManagingAuthorityTableTrRow5.Cells.Add(_tblManagingAuthorityTableTrRow5TdCell2);
				InitializeManagingAuthorityTableRow5Cell3Element();
				_tblManagingAuthorityTableTrRow5.Cells.Add(_tblManagingAuthorityTableTrRow5TdCell3);
				
				// The row is registered after all three cells are attached.
				AddViewElementInstance("ManagingAuthorityTableRow5", _tblManagingAuthorityTableTrRow5);
			}
		}

		/// <summary>
        /// Creates the view element tblManagingAuthorityTable_trRow5_tdCell1 with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializeManagingAuthorityTableRow5Cell1Element()
		{
			if(_tblManagingAuthorityTableTrRow5TdCell1 == null)
			{
				var @this = this;
				MVCViewTableCell outVar;
				
				// Label cell for row 5; its only child is the phone label.
				_tblManagingAuthorityTableTrRow5TdCell1 = outVar = new MVCViewTableCell()
				{Controller = this, 
				Id = @"tblManagingAuthorityTable_trRow5_tdCell1", 
				CssClass = @"Label", 
				ParentElement = _tblManagingAuthorityTableTrRow5, 
				ChildElements = new MVCViewElementCollection<MVCViewElement>(), 
				};
				
				// The phone label's initializer reads this cell's field as its parent, so it must
				// run after the assignment above.
				InitializePhoneGenElement();
				_tblManagingAuthorityTableTrRow5TdCell1.ChildElements.Add(_lblPhoneGen);
				
				// The cell is registered after its child has been added.
				AddViewElementInstance("ManagingAuthorityTableRow5Cell1", _tblManagingAuthorityTableTrRow5TdCell1);
			}
		}

		/// <summary>
        /// Creates the view element lblPhoneGen with its sub-elements (Generated).
        /// </summary>
		public virtual void InitializePhoneGenElement()
		{
			if(_lblPhoneGen == null)
			{
				// A single wrapper supplies HelpText, Title and Text for the phone label.
				var helpTextTitleValue = new StringValueWrapper("Phone: ");
				var @this = this;
				MVCViewLabel outVar;
				
				// As with the email label, a dotted key is passed to the label constructor.
				_lblPhoneGen = outVar = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblPhoneGen")
				{Controller = this, 
				Id = @"lblPhoneGen", 
				ParentElement = _tblManagingAuthorityTableTrRow5TdCell1, 
				HelpText = helpTextTitleValue, 
				Title = helpTextTitleValue, 
				Text = helpTextTitleValue, 
				};
				
				// The sentence-values attribute is written only if the caption wrapper is a
				// StringFormatValueWrapper.
				if(_lblPhoneGen.Text is StringFormatValueWrapper)
				{
					var formatSentenceValues = new List<object>();
					var sentenceFormat = _lblPhoneGen.Text as StringFormatValueWrapper;
					foreach (var value in sentenceFormat.Values)
					{
						formatSentenceValues.Add(new 
						{
							ViewModelProperty = string.Empty,
							ViewElementProperty = value.HasValue ? value.Value : string.Empty
						});
					}
					_lblPhoneGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
				}
				
				// The phone label is the last element this group builds, and it is registered
				// under a key that differs from its Id.
				AddViewElementInstance("PhoneGen", _lblPhoneGen);
			}
		}
#endregion
	}
}
