/*
 * Builds, on first call, a tree of view elements for the page's main content. The tree is a table
 * with one row and one cell, and that cell holds a header block with two text rows, a clickable
 * certificate option and further option blocks. Each Initialize method creates its element only
 * while its backing field is null. It assigns that field before calling its children's
 * initializers, so each child can read the field as its ParentElement, and then adds each child
 * field to its own collection. Calling InitializeMainContentElement walks the tree depth first.
 * Visibility flags are delegates that read the Model when evaluated, not when the tree is built.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Base class for the AccessRecoveryController
	/// </summary>
	public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel>
	{
		/// <summary>
		/// Initialize control tblMainContent
		/// </summary>
		public virtual void InitializeMainContentElement()
		{
			// The null check makes a repeated call do nothing. The Add below runs only together
			// with creation, so the row is never added to the table twice.
			if (_tblMainContent == null)
			{
				// ParentElement reads _frmMainForm at this moment, so the table keeps whatever
				// that field holds now, null included. IsVisible re-reads Model.ShowMainContent on
				// each evaluation, so later model changes affect visibility without rebuilding the
				// table.
				_tblMainContent = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainContent",
					CssClass = "Form",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						Model.ShowMainContent.Value.Value),
					ParentElement = _frmMainForm
				};
				// The collection is created before the row initializer so that the Add below has a
				// target. The row field is read right after the initializer has set it.
				_tblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If _tblMainContentTrR1 was set by an earlier direct call, the initializer skips
				// it and the existing row is added. That row keeps the ParentElement it got then,
				// which is null if _tblMainContent did not exist yet.
				InitializeMainContentR1Element();
				_tblMainContent.ChildElements.Add(_tblMainContentTrR1);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1
		/// </summary>
		public virtual void InitializeMainContentR1Element()
		{
			// A row holds its children in Cells, an MVCViewTableCellCollection, not in
			// ChildElements as tables, cells and divs do.
			if (_tblMainContentTrR1 == null)
			{
				// _tblMainContent must already be assigned for the row to get a parent.
				// InitializeMainContentElement guarantees this by setting its field before calling
				// here.
				_tblMainContentTrR1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainContent_trR1",
					ParentElement = _tblMainContent
				};
				_tblMainContentTrR1.Cells = new MVCViewTableCellCollection();
				InitializeMainContentR1C1Element();
				_tblMainContentTrR1.Cells.Add(_tblMainContentTrR1TdC1);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1
		/// </summary>
		public virtual void InitializeMainContentR1C1Element()
		{
			if (_tblMainContentTrR1TdC1 == null)
			{
				_tblMainContentTrR1TdC1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1",
					ParentElement = _tblMainContentTrR1
				};
				// The cell is the single container for all content blocks of the main table.
				_tblMainContentTrR1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Seven children are added in a fixed order. The header text comes first, then the
				// certificate, security question and simple options, each option div followed by
				// its matching Use...DIV element. Reordering these pairs changes the order of the
				// collection.
				InitializeMainContentR1C1HeaderTextElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_tblMainContentTrR1TdC1DivHeaderText);
				InitializeMainContentR1C1CertificateOptionElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_tblMainContentTrR1TdC1DivCertificateOption);
				InitializeUseCertificateDIVElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_divUseCertificateDIV);
				InitializeMainContentR1C1SecurityQuestionOptionElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_tblMainContentTrR1TdC1DivSecurityQuestionOption);
				InitializeUseSecurityquestionDIVElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_divUseSecurityquestionDIV);
				InitializeMainContentR1C1SimpleOptionElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_tblMainContentTrR1TdC1DivSimpleOption);
				InitializeUseSimpleDIVElement();
				_tblMainContentTrR1TdC1.ChildElements.Add(_divUseSimpleDIV);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divHeaderText
		/// </summary>
		public virtual void InitializeMainContentR1C1HeaderTextElement()
		{
			// The header block wraps an inner table rather than holding its labels directly.
			if (_tblMainContentTrR1TdC1DivHeaderText == null)
			{
				_tblMainContentTrR1TdC1DivHeaderText = new MVCViewDiv
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divHeaderText",
					ParentElement = _tblMainContentTrR1TdC1
				};
				_tblMainContentTrR1TdC1DivHeaderText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainContentR1C1HeaderTextHTTableElement();
				_tblMainContentTrR1TdC1DivHeaderText.ChildElements.Add(_tblMainContentTrR1TdC1DivHeaderTextTblHTTable);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divHeaderText_tblHTTable
		/// </summary>
		public virtual void InitializeMainContentR1C1HeaderTextHTTableElement()
		{
			if (_tblMainContentTrR1TdC1DivHeaderTextTblHTTable == null)
			{
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divHeaderText_tblHTTable",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderText
				};
				// The inner table gets two rows, R1 then R2, and each holds one cell with one
				// label. The first row carries the introductory sentence and the second the
				// instruction to choose.
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainContentR1C1HeaderTextHTTableR1Element();
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTable.ChildElements.Add(_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1);
				InitializeMainContentR1C1HeaderTextHTTableR2Element();
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTable.ChildElements.Add(_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR1
		/// </summary>
		public virtual void InitializeMainContentR1C1HeaderTextHTTableR1Element()
		{
			if (_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1 == null)
			{
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR1",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderTextTblHTTable
				};
				// As in the outer table, the row's Cells collection is created before its only
				// cell is built and added.
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1.Cells = new MVCViewTableCellCollection();
				InitializeMainContentR1C1HeaderTextHTTableR1C1Element();
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1.Cells.Add(_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR1_tdC1
		/// </summary>
		public virtual void InitializeMainContentR1C1HeaderTextHTTableR1C1Element()
		{
			if (_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1 == null)
			{
				// The parent is read from the row field, which
				// InitializeMainContentR1C1HeaderTextHTTableR1Element assigns before calling here.
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR1_tdC1",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1
				};
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is the cell's only child, so the cell adds nothing beyond positioning
				// within the inner table.
				InitializeYouHave2DifferentPossibilitiesGenElement();
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1.ChildElements.Add(_lblYouHave2DifferentPossibilitiesGen);
			}
		}

		/// <summary>
		/// Initialize control lblYouHave2DifferentPossibilitiesGen
		/// </summary>
		public virtual void InitializeYouHave2DifferentPossibilitiesGenElement()
		{
			if (_lblYouHave2DifferentPossibilitiesGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper lblYouHave2DifferentPossibilitiesGen_LocalizedText = 
					new StringValueWrapper("You have different possibilities to recover your password.");
				// The constructor argument is the prefix Community.Users.AccessRecovery joined
				// with the element Id by a dot.
				_lblYouHave2DifferentPossibilitiesGen = new MVCViewLabel("Community.Users.AccessRecovery.lblYouHave2DifferentPossibilitiesGen")
				{
					Controller = this,
					Id = "lblYouHave2DifferentPossibilitiesGen",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1,
					HelpText = lblYouHave2DifferentPossibilitiesGen_LocalizedText,
					Title = lblYouHave2DifferentPossibilitiesGen_LocalizedText,
					Text = lblYouHave2DifferentPossibilitiesGen_LocalizedText 
				};
				// The test is on the runtime type of the Text wrapper, and the block runs only
				// when that wrapper is a StringFormatValueWrapper.
				if (_lblYouHave2DifferentPossibilitiesGen.Text is StringFormatValueWrapper)
				{
					List<object> lblYouHave2DifferentPossibilitiesGen_TextValues = new List<object>();
					StringFormatValueWrapper lblYouHave2DifferentPossibilitiesGen_Text = _lblYouHave2DifferentPossibilitiesGen.Text as StringFormatValueWrapper;
					// Each entry of Values becomes one anonymous object with an empty key. For
					// example, two values where the second has HasValue false give the list [{key
					// "", value "first"}, {key "", value ""}].
					foreach (IValueWrapper<string> lblYouHave2DifferentPossibilitiesGen_Value in lblYouHave2DifferentPossibilitiesGen_Text.Values)
					{
						lblYouHave2DifferentPossibilitiesGen_TextValues.Add(new 
						{
							key = string.Empty,
							value = (lblYouHave2DifferentPossibilitiesGen_Value.HasValue ? lblYouHave2DifferentPossibilitiesGen_Value.Value : string.Empty)
						});
					}
					// The list goes through JsonHelper.SerializeToHtmlAttribute and is stored in
					// the data-sentencevalues attribute. Assigning it replaces any earlier value
					// under that key.
					_lblYouHave2DifferentPossibilitiesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lblYouHave2DifferentPossibilitiesGen_TextValues);
				}
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR2
		/// </summary>
		public virtual void InitializeMainContentR1C1HeaderTextHTTableR2Element()
		{
			// The second header row has the same parent table as the first, and its place after R1
			// comes only from the Add order in the table initializer.
			if (_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2 == null)
			{
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR2",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderTextTblHTTable
				};
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2.Cells = new MVCViewTableCellCollection();
				InitializeMainContentR1C1HeaderTextHTTableR2C1Element();
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2.Cells.Add(_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1);
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR2_tdC1
		/// </summary>
		public virtual void InitializeMainContentR1C1HeaderTextHTTableR2C1Element()
		{
			if (_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1 == null)
			{
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divHeaderText_tblHTTable_trR2_tdC1",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2
				};
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This cell's only child is the label that asks the user to pick one of the
				// options.
				InitializeChooseTheOneYouWouldLikeToUseGenElement();
				_tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1.ChildElements.Add(_lblChooseTheOneYouWouldLikeToUseGen);
			}
		}

		/// <summary>
		/// Initialize control lblChooseTheOneYouWouldLikeToUseGen
		/// </summary>
		public virtual void InitializeChooseTheOneYouWouldLikeToUseGenElement()
		{
			if (_lblChooseTheOneYouWouldLikeToUseGen == null)
			{
				// As with the first label, a single wrapper feeds HelpText, Title and Text.
				StringValueWrapper lblChooseTheOneYouWouldLikeToUseGen_LocalizedText = 
					new StringValueWrapper("Choose the one you would like to use.");
				_lblChooseTheOneYouWouldLikeToUseGen = new MVCViewLabel("Community.Users.AccessRecovery.lblChooseTheOneYouWouldLikeToUseGen")
				{
					Controller = this,
					Id = "lblChooseTheOneYouWouldLikeToUseGen",
					ParentElement = _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1,
					HelpText = lblChooseTheOneYouWouldLikeToUseGen_LocalizedText,
					Title = lblChooseTheOneYouWouldLikeToUseGen_LocalizedText,
					Text = lblChooseTheOneYouWouldLikeToUseGen_LocalizedText 
				};
				// The branch copies each format value, or an empty string when it has none, into
				// the data-sentencevalues attribute, exactly as for the introductory label.
				if (_lblChooseTheOneYouWouldLikeToUseGen.Text is StringFormatValueWrapper)
				{
					List<object> lblChooseTheOneYouWouldLikeToUseGen_TextValues = new List<object>();
					StringFormatValueWrapper lblChooseTheOneYouWouldLikeToUseGen_Text = _lblChooseTheOneYouWouldLikeToUseGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> lblChooseTheOneYouWouldLikeToUseGen_Value in lblChooseTheOneYouWouldLikeToUseGen_Text.Values)
					{
						lblChooseTheOneYouWouldLikeToUseGen_TextValues.Add(new 
						{
							key = string.Empty,
							value = (lblChooseTheOneYouWouldLikeToUseGen_Value.HasValue ? lblChooseTheOneYouWouldLikeToUseGen_Value.Value : string.Empty)
						});
					}
					_lblChooseTheOneYouWouldLikeToUseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lblChooseTheOneYouWouldLikeToUseGen_TextValues);
				}
			}
		}

		/// <summary>
		/// Initialize control tblMainContent_trR1_tdC1_divCertificateOption
		/// </summary>
		public virtual void InitializeMainContentR1C1CertificateOptionElement()
		{
			if (_tblMainContentTrR1TdC1DivCertificateOption == null)
			{
				// IsVisible reads Model.ShowCertificatePasswordRecoveryOption each time it is
				// evaluated, so this option hides independently of the main table's own visibility
				// flag.
				_tblMainContentTrR1TdC1DivCertificateOption = new MVCViewDiv
				{
					Controller = this,
					Id = "tblMainContent_trR1_tdC1_divCertificateOption",
					CssClass = "WidgetHeaderLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						Model.ShowCertificatePasswordRecoveryOption.Value.Value),
					ParentElement = _tblMainContentTrR1TdC1
				};
				// Clicking the div posts back to the ToggleCertificate action of this controller's
				// own area and controller. The request goes by Ajax, submits the form because
				// BypassFormSubmit is false, and blocks the form while it runs.
				_tblMainContentTrR1TdC1DivCertificateOption.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "ToggleCertificate",
						UseAjax = true,
						BlockForm = true
					});
				// The child collection is created after the trigger is attached. Only the
				// descriptive span goes into it, so the whole div, not the span alone, carries the
				// click.
				_tblMainContentTrR1TdC1DivCertificateOption.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRecoverPasswordUsingAnbAuthentGenElement();
				_tblMainContentTrR1TdC1DivCertificateOption.ChildElements.Add(_spnRecoverPasswordUsingAnbAuthentGen);
				// This runs last, once the div and its span are complete. It passes a single key
				// whose part after the dot equals the trigger's ActionName.
				GetServiceActionConfiguration(new string[] { "AccessRecovery.ToggleCertificate" }, _tblMainContentTrR1TdC1DivCertificateOption);
			}
		}

		/// <summary>
		/// Initialize control spnRecoverPasswordUsingAnbAuthentGen
		/// </summary>
		public virtual void InitializeRecoverPasswordUsingAnbAuthentGenElement()
		{
			if (_spnRecoverPasswordUsingAnbAuthentGen == null)
			{
				// The text contains inline <b> markup as part of the string itself.
				StringValueWrapper spnRecoverPasswordUsingAnbAuthentGen_LocalizedText = 
					new StringValueWrapper("Recover password using an <b>Authentication Certificate</b> associated to your account");
				// A span is used here instead of a label, with the same key pattern of the
				// AccessRecovery prefix plus the element Id.
				_spnRecoverPasswordUsingAnbAuthentGen = new MVCViewSpan("Community.Users.AccessRecovery.spnRecoverPasswordUsingAnbAuthentGen")
				{
					Controller = this,
					Id = "spnRecoverPasswordUsingAnbAuthentGen",
					ParentElement = _tblMainContentTrR1TdC1DivCertificateOption,
					HelpText = spnRecoverPasswordUsingAnbAuthentGen_LocalizedText,
					Title = spnRecoverPasswordUsingAnbAuthentGen_LocalizedText,
					Text = spnRecoverPasswordUsingAnbAuthentGen_LocalizedText 
				};
				// The same format-value copying as for the two labels, writing to
				// data-sentencevalues on the span.
				if (_spnRecoverPasswordUsingAnbAuthentGen.Text is StringFormatValueWrapper)
				{
					List<object> spnRecoverPasswordUsingAnbAuthentGen_TextValues = new List<object>();
					StringFormatValueWrapper spnRecoverPasswordUsingAnbAuthentGen_Text = _spnRecoverPasswordUsingAnbAuthentGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> spnRecoverPasswordUsingAnbAuthentGen_Value in spnRecoverPasswordUsingAnbAuthentGen_Text.Values)
					{
						spnRecoverPasswordUsingAnbAuthentGen_TextValues.Add(new 
						{
							key = string.Empty,
							value = (spnRecoverPasswordUsingAnbAuthentGen_Value.HasValue ? spnRecoverPasswordUsingAnbAuthentGen_Value.Value : string.Empty)
						});
					}
					_spnRecoverPasswordUsingAnbAuthentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(spnRecoverPasswordUsingAnbAuthentGen_TextValues);
				}
			}
		}
	}
}
