/*
 * Lazily builds one part of the server-side element tree for a timestamp (TSA) provider display
 * page. That part holds a span bound to the second backup provider name, a validation cell, and a
 * content row with an advanced-options fieldset. The fieldset holds a table with a checkbox row
 * and a row whose visibility depends on the model. Each Initialize method builds its element only
 * while its backing field is null, sets Controller, Id and ParentElement, then, for elements that
 * have children, creates the child collection and calls each child initializer before adding that
 * child's field. Because a parent's field is assigned before its children run, every child can
 * read its parent from the field. Bound model nodes get a node identifier named after the element
 * Id, and formatted texts copy their interpolation values into a JSON data attribute.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
		 public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
	{
		#region fdsAFPFSP2Gen.tblAFPT.trAFPR3.tdAFPC8.spnBackupProvider2

		/// <summary>
		/// Builds the span that shows the second backup provider name. Its ParentElement reads the
		/// table cell field at construction, so if the cell's initializer has not run yet, the span
		/// gets a null parent.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC8BackupProvider2Element()
		{
			if (_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2 = new MVCViewSpan
				{
					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC8_spnBackupProvider2",
					ValueNode = () => Model.CurrentTSAProvider.Value.BackupProviderName2,
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8
				};
				// Text is set only when both the provider and its name have a value, and is null
				// otherwise. For example, with no current provider Text becomes null and the block
				// below is skipped, because a null never matches an is test.
				_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2.Text = Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.BackupProviderName2.HasValue ? Model.CurrentTSAProvider.Value.BackupProviderName2 : null;

				#region stringFormatInterpolatos.textStringFormatValueWrapperInterpolation
                // Runs only when Text holds a format wrapper; a plain or null Text leaves the
                // element without the data attribute.
                if (_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2.Text as StringFormatValueWrapper;
                    // Each interpolated value becomes one entry, kept in the wrapper's order.
                    foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // A value without content becomes an empty string instead of being
                        // dropped, so positions stay aligned. Two values "A" and an empty one give
                        // [{Category "", Value "A"}, {Category "", Value ""}].
                        sentenceValues.Add(new
                        {
                            Category = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit in the data-sentencevalues attribute.
                    _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
					// Unlike the Text condition above, this test also requires the name node to be
					// non-null and enabled; a disabled node gets no identifier.
					if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.BackupProviderName2 != null && Model.CurrentTSAProvider.Value.BackupProviderName2.IsEnabled)
					{
						var backupProviderName2NodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.BackupProviderName2);
						// The identifier's Name is set to the span's Id, which links the model
						// node to this element.
						backupProviderName2NodeIdentifier.Name = "fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC8_spnBackupProvider2";
						Model.CurrentTSAProvider.Value.BackupProviderName2.NodeId = backupProviderName2NodeIdentifier;
					}
			}
		}

		#endregion

		#region fdsAFPFSP2Gen.tblAFPT.trAFPR3.tdAFPC9

		/// <summary>
		/// A leaf validation cell with no child collection; it only records its row as parent.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC9Element()
		{
			if (_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC9",
					CssClass = "Validation",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR3
				};
			}
		}

		#endregion

		#region frmMainForm.tblMainTable.trMainR.tdMainC.tblContentT.trCTR4

		/// <summary>
		/// Builds a content row with a single cell. The collection is created inside the null
		/// check, so later calls do not reset the cells already added.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR4Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR4",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
				};
			// Cells must exist before the Add below, or the Add would fail on a null collection.
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4.Cells = new MVCViewTableCellCollection();
			// The child initializer runs after this row's field is assigned, so the cell gets the
			// row as its ParentElement and its field is set before it is added.
			InitializeMainFormMainTableMainRMainCContentTCTR4CTC4Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4);
			}
		}

		#endregion

		#region frmMainForm.tblMainTable.trMainR.tdMainC.tblContentT.trCTR4.tdCTC4

		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR4CTC4Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR4_tdCTC4",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4
				};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAOFSGenElement();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4.ChildElements.Add(_fdsAOFSGen);
			}
		}

		#endregion

		#region fdsAOFSGen

		/// <summary>
		/// Builds the Advanced Options fieldset, which wraps the options table.
		/// </summary>
		public virtual void InitializeAOFSGenElement()
		{
			if (_fdsAOFSGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				var advancedOptionsText = new StringValueWrapper("Advanced Options");
				_fdsAOFSGen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsAOFSGen")
				{
					Controller = this,
					Id = "fdsAOFSGen",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4,
					HelpText = advancedOptionsText,
					Title = advancedOptionsText,
					Legend = advancedOptionsText,
					SentenceCode = "Community.Tsaproxy.TSAProviderDisplay.fdsAOFSGen.ScreenElementHelpText"
				};
				_fdsAOFSGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAOFSGenAOTElement();
			_fdsAOFSGen.ChildElements.Add(_fdsAOFSGenTblAOT);
			}
		}

		#region fdsAOFSGen.tblAOT

		/// <summary>
		/// Builds the options table. The three rows are added in a fixed order: the policy checkbox
		/// row, the row that depends on the policy, then the last row.
		/// </summary>
		public virtual void InitializeAOFSGenAOTElement()
		{
			if (_fdsAOFSGenTblAOT == null)
			{
				_fdsAOFSGenTblAOT = new MVCViewTable
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT",
					CssClass = "Form",
					ParentElement = _fdsAOFSGen
				};
				_fdsAOFSGenTblAOT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAOFSGenAOTDTRPR1Element();
			_fdsAOFSGenTblAOT.ChildElements.Add(_fdsAOFSGenTblAOTTrDTRPR1);
			InitializeAOFSGenAOTTRPR1Element();
			_fdsAOFSGenTblAOT.ChildElements.Add(_fdsAOFSGenTblAOTTrTRPR1);
			InitializeAOFSGenAOTCCDR1Element();
			_fdsAOFSGenTblAOT.ChildElements.Add(_fdsAOFSGenTblAOTTrCCDR1);
			}
		}

		#endregion

		#region fdsAOFSGen.tblAOT.trDTRPR1

		/// <summary>
		/// Builds the checkbox row. Its three cells are added in the order of their initializer
		/// calls.
		/// </summary>
		public virtual void InitializeAOFSGenAOTDTRPR1Element()
		{
			if (_fdsAOFSGenTblAOTTrDTRPR1 == null)
			{
				_fdsAOFSGenTblAOTTrDTRPR1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT_trDTRPR1",
					ParentElement = _fdsAOFSGenTblAOT
				};
			_fdsAOFSGenTblAOTTrDTRPR1.Cells = new MVCViewTableCellCollection();
			InitializeAOFSGenAOTDTRPR1DTRPC1Element();
			_fdsAOFSGenTblAOTTrDTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1);
			InitializeAOFSGenAOTDTRPR1DTRPC2Element();
			_fdsAOFSGenTblAOTTrDTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2);
			InitializeAOFSGenAOTDTRPR1DTRPC3Element();
			_fdsAOFSGenTblAOTTrDTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3);
			}
		}

		#region fdsAOFSGen.tblAOT.trDTRPR1.tdDTRPC1

		/// <summary>
		/// Holds the checkbox. Its CssClass is "Label".
		/// </summary>
		public virtual void InitializeAOFSGenAOTDTRPR1DTRPC1Element()
		{
			if (_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1 == null)
			{
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC1",
					CssClass = "Label",
					ParentElement = _fdsAOFSGenTblAOTTrDTRPR1
				};
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeDefineTimestampRequestPolicyElement();
			_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1.ChildElements.Add(_chkDefineTimestampRequestPolicy);
			}
		}

		#region fdsAOFSGen.tblAOT.trDTRPR1.chkDefineTimestampRequestPolicy

		/// <summary>
		/// Builds a read-only checkbox bound to Model.HasTimestampRequestPolicy. IsEnabled is
		/// false, and HelpText and Title share an empty text wrapper.
		/// </summary>
		public virtual void InitializeDefineTimestampRequestPolicyElement()
		{
			if (_chkDefineTimestampRequestPolicy == null)
			{
				var defineTimestampRequestPolicyLabelText = new StringValueWrapper("");
				_chkDefineTimestampRequestPolicy = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderDisplay.chkDefineTimestampRequestPolicy")
				{
					Controller = this,
					Id = "chkDefineTimestampRequestPolicy",
					Name = "chkDefineTimestampRequestPolicy",
					ValueNode = () => Model.HasTimestampRequestPolicy,
					IsEnabled = false,
					ParentElement = _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1,
					HelpText = defineTimestampRequestPolicyLabelText,
					Title = defineTimestampRequestPolicyLabelText
				};
					// The identifier is attached only when the flag node exists and is enabled.
					// Its Name equals the checkbox Id and Name.
					if (Model.HasTimestampRequestPolicy != null && Model.HasTimestampRequestPolicy.IsEnabled)
					{
						var hasTimestampRequestPolicyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.HasTimestampRequestPolicy);
						hasTimestampRequestPolicyNodeIdentifier.Name = "chkDefineTimestampRequestPolicy";
						Model.HasTimestampRequestPolicy.NodeId = hasTimestampRequestPolicyNodeIdentifier;
					}
			}
		}

		#endregion

		#region fdsAOFSGen.tblAOT.trDTRPR1.tdDTRPC2

		/// <summary>
		/// Holds the caption label for the checkbox. Its CssClass is "Field".
		/// </summary>
		public virtual void InitializeAOFSGenAOTDTRPR1DTRPC2Element()
		{
			if (_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2 == null)
			{
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC2",
					CssClass = "Field",
					ParentElement = _fdsAOFSGenTblAOTTrDTRPR1
				};
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeDefineTimestampRequestPolicyLabelElement();
			_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2.ChildElements.Add(_lblDefineTimestampRequestPolicyLabel);
			}
		}

		#region fdsAOFSGen.tblAOT.trDTRPR1.tdDTRPC2.lblDefineTimestampRequestPolicyLabel

		public virtual void InitializeDefineTimestampRequestPolicyLabelElement()
		{
			if (_lblDefineTimestampRequestPolicyLabel == null)
			{
				// The caption text is shared by HelpText, Title and Text.
				var defineTimestampRequestPolicyLabelText = new StringValueWrapper("Define Timestamp Request Policy");
				_lblDefineTimestampRequestPolicyLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblDefineTimestampRequestPolicyLabel")
				{
					Controller = this,
					Id = "lblDefineTimestampRequestPolicyLabel",
					ParentElement = _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2,
					HelpText = defineTimestampRequestPolicyLabelText,
					Title = defineTimestampRequestPolicyLabelText,
					Text = defineTimestampRequestPolicyLabelText
				};

				#region stringFormatInterpolatos.textStringFormatValueWrapperInterpolation
                // Same conversion as in the backup provider span. It takes effect only if the
                // caption's Text is a format wrapper.
                if (_lblDefineTimestampRequestPolicyLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lblDefineTimestampRequestPolicyLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Category = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _lblDefineTimestampRequestPolicyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
			}
		}
		#endregion

		#endregion

		#region fdsAOFSGen.tblAOT.trDTRPR1.tdDTRPC3

		/// <summary>
		/// A leaf validation cell that ends the checkbox row.
		/// </summary>
		public virtual void InitializeAOFSGenAOTDTRPR1DTRPC3Element()
		{
			if (_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3 == null)
			{
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC3",
					CssClass = "Validation",
					ParentElement = _fdsAOFSGenTblAOTTrDTRPR1
				};
			}
		}

		#endregion

		#endregion

		#region fdsAOFSGen.tblAOT.trTRPR1

		/// <summary>
		/// Builds the row shown only when a timestamp request policy is defined. It is the second
		/// row of the options table.
		/// </summary>
		public virtual void InitializeAOFSGenAOTTRPR1Element()
		{
			if (_fdsAOFSGenTblAOTTrTRPR1 == null)
			{
				_fdsAOFSGenTblAOTTrTRPR1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT_trTRPR1",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasTimestampRequestPolicy.Value.Value),
					ParentElement = _fdsAOFSGenTblAOT
				};
			// The three cells are created and added in order, each after this row's field is set
			// so that it can serve as their parent.
			_fdsAOFSGenTblAOTTrTRPR1.Cells = new MVCViewTableCellCollection();
			InitializeAOFSGenAOTTRPR1TRPC1Element();
			_fdsAOFSGenTblAOTTrTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrTRPR1TdTRPC1);
			InitializeAOFSGenAOTTRPR1TRPC2Element();
			_fdsAOFSGenTblAOTTrTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrTRPR1TdTRPC2);
			InitializeAOFSGenAOTTRPR1TRPC3Element();
			_fdsAOFSGenTblAOTTrTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrTRPR1TdTRPC3);
			}
		}

		#endregion
		#endregion
		#endregion
			}
}
