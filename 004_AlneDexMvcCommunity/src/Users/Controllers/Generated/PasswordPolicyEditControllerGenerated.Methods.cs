/*
 * Builds, on demand, part of the view element tree for the password policy edit form: the table
 * row holding the "Number of attempts:" label and numeric box, the row holding "Blocking period:"
 * with a nested table, and a validation cell for row SIR2. Each Initialize method creates its
 * element only while the backing field is still null, so repeated calls reuse the first instance.
 * Each element's ParentElement is read from the parent's field at creation time, so the parent
 * must be created first. Row and cell methods assign their own field before calling child
 * initializers, which keeps this order.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc;
using PasswordPolicyModel = AlneDex.Mvc.Community.Users.Models.PasswordPolicyModel;
using PasswordPolicyEditModel = AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
    {
		#region -- Methods --

		#region -- Elements -- 

			

		/// <summary>
		/// The new cell's ParentElement is copied from _fdsSIFSP2GenTblSITTrSIR2 at creation. If
		/// that row field is still null when this runs, the cell keeps a null parent, because the
		/// null check stops any later rebuild.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2SIC6Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2TdSIC6 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2TdSIC6 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC6",					
					CssClass = "Validation", ParentElement = this._fdsSIFSP2GenTblSITTrSIR2
				};
				
				
			}
		}

			

		public virtual void InitializeSIFSP2GenSITSIR2AElement()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A == null)
			{
				// The row is assigned to its field before its cells are built, so each cell
				// initializer below finds a non-null ParentElement.
				_fdsSIFSP2GenTblSITTrSIR2A = new MVCViewTableRow(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A",					
					ParentElement = this._fdsSIFSP2GenTblSIT
				};
				_fdsSIFSP2GenTblSITTrSIR2A.Cells = new MVCViewTableCellCollection();
				
				// The label cell is built before the input cell. The numeric box reads
				// _lblRecoveryAttemptsLimitGen for its AssociatedLabel when it is constructed, and
				// that field is set on this path.
				InitializeSIFSP2GenSITSIR2ASIC4AElement();
				
				_fdsSIFSP2GenTblSITTrSIR2A.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2ATdSIC4A);
				InitializeSIFSP2GenSITSIR2ASICTC1AElement();
				
				_fdsSIFSP2GenTblSITTrSIR2A.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A);
				
			}
		}

			
		public virtual void InitializeSIFSP2GenSITSIR2ASIC4AElement()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2ATdSIC4A == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2ATdSIC4A = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A_tdSIC4A",					
					CssClass = "Label", ParentElement = this._fdsSIFSP2GenTblSITTrSIR2A
				};
				_fdsSIFSP2GenTblSITTrSIR2ATdSIC4A.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeRecoveryAttemptsLimitGenElement();
				_fdsSIFSP2GenTblSITTrSIR2ATdSIC4A.ChildElements.Add(this._lblRecoveryAttemptsLimitGen);
				
			}
		}

			
		public virtual void InitializeRecoveryAttemptsLimitGenElement()
		{
			if (_lblRecoveryAttemptsLimitGen == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// sentence. The label finds its input only through the id string
				// "nbxRecoveryAttemptsLimit", which must match the box's Id.
				StringValueWrapper associatedElementSentence = new StringValueWrapper("Number of attempts:");
				_lblRecoveryAttemptsLimitGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblRecoveryAttemptsLimitGen")
				{
					Controller = this, Id = "lblRecoveryAttemptsLimitGen",					
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR2ATdSIC4A, HelpText = associatedElementSentence,
                    Title = associatedElementSentence, Text = associatedElementSentence,
                    AssociatedElementId = "nbxRecoveryAttemptsLimit"
				};
				// This block runs only when Text holds a StringFormatValueWrapper. It then copies
				// each format value into the data-sentencevalues HTML attribute.
				if(this._lblRecoveryAttemptsLimitGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var multiValue = (this._lblRecoveryAttemptsLimitGen.Text as StringFormatValueWrapper);
					foreach(var sentenceElement in multiValue.Values)
					{
						// Each entry gets an empty Sentence, and a missing value becomes an empty
						// string. For example, values "5" and one without a value serialize as
						// [{Sentence:"",Value:"5"},{Sentence:"",Value:""}].
						sentenceValues.Add(new {Sentence = string.Empty, Value = (sentenceElement.HasValue ? sentenceElement.Value : string.Empty)});
					}
					this._lblRecoveryAttemptsLimitGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

			
		public virtual void InitializeSIFSP2GenSITSIR2ASICTC1AElement()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A_tdSICTC1A",					
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR2A
				};
				_fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeRecoveryAttemptsLimitElement();
				_fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A.ChildElements.Add(this._nbxRecoveryAttemptsLimit);
				
			}
		}
			
		public virtual void InitializeRecoveryAttemptsLimitElement()
		{
			if (_nbxRecoveryAttemptsLimit == null)
			{
				var associatedElementSentence = new StringValueWrapper("");
				// ValueNode is a delegate, so it reads RecoveryAttemptsLimit from the model each
				// time it is called. Value, set below, is read only once, at creation.
				_nbxRecoveryAttemptsLimit = new MvcViewNumericBox("Community.Users.PasswordPolicyEdit.nbxRecoveryAttemptsLimit")
				{
					Controller = this,
					Id = "nbxRecoveryAttemptsLimit", Name="RecoveryAttemptsLimit",
					ValueNode = delegate { return Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit; }, Width = new Unit("120"),
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A, HelpText = associatedElementSentence,
					Title = associatedElementSentence,AssociatedLabel = this._lblRecoveryAttemptsLimitGen};
				
				this._nbxRecoveryAttemptsLimit.MaskType = default(NumberDataMask);
				this._nbxRecoveryAttemptsLimit.Value = Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit;
				// The box minimum comes from the model when the model gives one, and falls back to
				// 1 otherwise. For example, a model MinValue of 3 gives a minimum of 3, and a null
				// or empty MinValue gives 1.
				if(Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MinValue != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MinValue.HasValue)
				{
					this._nbxRecoveryAttemptsLimit.MinValue = Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MinValue;
				}
				else
				{
					this._nbxRecoveryAttemptsLimit.MinValue = new IntValueWrapper(1);
				}
				// Unlike the minimum, there is no fallback: the box maximum is set only when the
				// model gives one.
				if(Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MaxValue != null && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MaxValue.HasValue)
				{
					this._nbxRecoveryAttemptsLimit.MaxValue = Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.MaxValue;
				}
				// Only when the policy is present and this limit is enabled does the model value
				// get a node identifier. The identifier links the value back to this box by name,
				// label text and sentence code.
				if (Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit != null &&  Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit);
					nodeId.Name = "nbxRecoveryAttemptsLimit";
					// These repeat the label's text and sentence code. A change to the label
					// should be made in both places.
					nodeId.Label = new StringValueWrapper("Number of attempts:");
					nodeId.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblRecoveryAttemptsLimitGen");
					Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit.NodeId = nodeId;
				}
				
			}
		}

			

		public virtual void InitializeSIFSP2GenSITSIR2A1Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1 == null)
			{
				// The row for the blocking period has three cells: label, input container and a
				// cell built by InitializeSIFSP2GenSITSIR2A1SIC6A1Element. They are added in that
				// order, so render order follows the Add calls.
				_fdsSIFSP2GenTblSITTrSIR2A1 = new MVCViewTableRow(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1",					
					ParentElement = this._fdsSIFSP2GenTblSIT
				};
				_fdsSIFSP2GenTblSITTrSIR2A1.Cells = new MVCViewTableCellCollection();
				
				InitializeSIFSP2GenSITSIR2A1SIC4A1Element();
				
				_fdsSIFSP2GenTblSITTrSIR2A1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1);
				InitializeSIFSP2GenSITSIR2A1SICTC1A1Element();
				
				_fdsSIFSP2GenTblSITTrSIR2A1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1);
				InitializeSIFSP2GenSITSIR2A1SIC6A1Element();
				
				_fdsSIFSP2GenTblSITTrSIR2A1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1);
				
			}
		}

			
		public virtual void InitializeSIFSP2GenSITSIR2A1SIC4A1Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1 == null)
			{
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSIC4A1",					
					CssClass = "Label", ParentElement = this._fdsSIFSP2GenTblSITTrSIR2A1
				};
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeRecoveryTimeBlockedGenElement();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1.ChildElements.Add(this._lblRecoveryTimeBlockedGen);
				
			}
		}

			
		/// <summary>
		/// This label mirrors the attempts label: shared wrapper text, link by id string to
		/// "nbxRecoveryTimeBlocked", and the same optional data-sentencevalues attribute.
		/// </summary>
		public virtual void InitializeRecoveryTimeBlockedGenElement()
		{
			if (_lblRecoveryTimeBlockedGen == null)
			{
				StringValueWrapper associatedElementSentence = new StringValueWrapper("Blocking period:");
				_lblRecoveryTimeBlockedGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblRecoveryTimeBlockedGen")
				{
					Controller = this, Id = "lblRecoveryTimeBlockedGen",					
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1, HelpText = associatedElementSentence,
                    Title = associatedElementSentence, Text = associatedElementSentence,
                    AssociatedElementId = "nbxRecoveryTimeBlocked"
				};
				if(this._lblRecoveryTimeBlockedGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var multiValue = (this._lblRecoveryTimeBlockedGen.Text as StringFormatValueWrapper);
					foreach(var sentenceElement in multiValue.Values)
					{
						sentenceValues.Add(new {Sentence = string.Empty, Value = (sentenceElement.HasValue ? sentenceElement.Value : string.Empty)});
					}
					this._lblRecoveryTimeBlockedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

			
		public virtual void InitializeSIFSP2GenSITSIR2A1SICTC1A1Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1 == null)
			{
				// This cell has no CssClass, unlike the label cells marked "Label". Its only child
				// is the nested table built next.
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSICTC1A1",					
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR2A1
				};
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				// The nested table is assigned to its field inside the called method before this
				// Add, so the collection receives the built instance.
				InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1Element();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1);
				
			}
		}

			
		public virtual void InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1Element()
		{
			if (_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1 == null)
			{
				// The nested table uses ChildElements rather than a Cells collection. Its one row
				// is added through that generic collection, and the row's own ParentElement is
				// taken from this table's field.
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1 = new MVCViewTable(null)
				{
					Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2A1_tdSICTC1A1_tblSICT1A1",					
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1
				};
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeSIFSP2GenSITSIR2A1SICTC1A1SICT1A1SICTR1A1Element();
				_fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1);
				
			}
		}

			
		#endregion
	#endregion
    }
}
