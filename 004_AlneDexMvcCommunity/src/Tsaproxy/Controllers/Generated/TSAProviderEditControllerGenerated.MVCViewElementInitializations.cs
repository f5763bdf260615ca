/*
 * Builds part of the element tree for the provider edit form. Each Initialize method creates its
 * element only while the backing field is still null. It then points the element at its parent
 * field and, for containers, calls the child initializers in order and adds each resulting child.
 * Because a parent's field is assigned before its child initializers run, each child's
 * ParentElement picks up the new container. The select and checkbox bind to model value nodes
 * through lambdas, and the checkbox also posts the form back over Ajax when clicked.
 */
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Utils;

using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
		#region MVCViewElement Initializations        
		/// <summary>
		/// Creates the second backup provider drop-down once. Its options come from
		/// Model.TimeStamps, and its bound value is read later through the ValueNode lambda.
		/// </summary>
		public virtual void InitializeBackupProvider2Element()
        {
			if (_selBackupProvider2 == null)
			{
				var emptyStringWrapper = new StringValueWrapper(@"");/*Yes I know it's silly but at least this way we avoid two static instances, for title and helptext*/
				// The parent cell is taken from its field as it stands at this point, so that
				// field must already be set for the link to hold.
				_selBackupProvider2 = new MVCViewSelect("Community.Tsaproxy.TSAProviderEdit.selBackupProvider2"){ 
                	Controller = this, 
                	Id = @"selBackupProvider2", Name = @"selBackupProvider2", 
                	ValueNode = ()=>Model.CurrentTSAProvider.Value.BackupProviderName2,
                	
                	ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8,
                	
                	HelpText=emptyStringWrapper,
                	
                	Title=emptyStringWrapper,
                	LoadMSDropdownScript = false,
                	
                	DropDownOrientation = default(MVCViewEnumDropDownOrientation),
                };
				
                // Makes one option per entry in Model.TimeStamps, using the provider name as both
                // text and value. An option is pre-selected only when BackupProviderName2 has a
                // value equal to that entry's name. For example, with providers A and B and a
                // stored backup name of B, only the B option is selected. With no stored value,
                // none is selected.
                _selBackupProvider2.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TSAProviderModelValueNode, TSAProviderModel>(Model.TimeStamps, new MVCViewOptionValueNodeCreator<TSAProviderModelValueNode, TSAProviderModel>(item =>new MVCViewOption(null){
					Text = item.Value.ProviderName,
					Value = item.Value.ProviderName,
					Selected= (Model.CurrentTSAProvider.Value.BackupProviderName2.HasValue) && ( Model.CurrentTSAProvider.Value.BackupProviderName2.Value.Equals(item.Value.ProviderName.Value)) 
				}));



				_selBackupProvider2.AssociatedLabel = _lblSecondTryGen;
				
				// The node identifier is attached only when a current provider exists and its
				// BackupProviderName2 node is non-null and enabled. The identifier ties the model
				// node back to this element's name, label text and sentence code. A disabled or
				// missing node keeps whatever NodeId it already had.
				if(Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.BackupProviderName2 != null && Model.CurrentTSAProvider.Value.BackupProviderName2.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.BackupProviderName2);
					nodeId.Name = "selBackupProvider2";
					nodeId.Label = new StringValueWrapper("2nd Try:");
					nodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblSecondTryGen");
					Model.CurrentTSAProvider.Value.BackupProviderName2.NodeId = nodeId;
				}
			}
        }

        /// <summary>
        /// Creates an empty table cell with the Validation style. This method adds no child
        /// elements.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC9Element()
        {
			if (_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9 = new MVCViewTableCell(null){ Controller=this,
				Id=@"fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC9",
				CssClass=@"Validation",
				ParentElement=_fdsAFPFSP2GenTblAFPTTrAFPR3

				};
			}
        }

        /// <summary>
        /// The row field is assigned before its cell initializer runs, because that initializer
        /// reads the field as the cell's ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR4Element()
        {
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4 = new MVCViewTableRow(null){ Controller=this,
				Id=@"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR4",
					ParentElement=_frmMainFormTblMainTableTrMainRTdMainCTblContentT
					
			    };
				// The cell collection must exist before Add is called. If the cell already
				// existed, its initializer returns at once and the existing cell is added here.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableMainRMainCContentTCTR4CTC4Element(); 
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4);
			}
        }

        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR4CTC4Element()
        {
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4 = new MVCViewTableCell(null){ Controller=this,
				Id=@"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR4_tdCTC4",
					ParentElement=_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4
				    
					};
				// Creates the child collection, then builds and attaches the fieldset as this
				// cell's only child.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				InitializeAOFSGenElement(); 
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4.ChildElements.Add(_fdsAOFSGen);
			}
        }

        public virtual void InitializeAOFSGenElement()
        {
			if (_fdsAOFSGen == null)
			{
				// One wrapper serves as the fieldset's help text, title and legend. The help
				// sentence code is set separately below.
				var _fdsAOFSGenTitle     = new StringValueWrapper(@"Advanced Options");
				_fdsAOFSGen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderEdit.fdsAOFSGen"){ 
				Controller=this, 
				Id=@"fdsAOFSGen",				 
					ParentElement=_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4,
					
					HelpText=_fdsAOFSGenTitle,
					Title=_fdsAOFSGenTitle,
					Legend=_fdsAOFSGenTitle,
					SentenceCode="Community.Tsaproxy.TSAProviderEdit.fdsAOFSGen.ScreenElementHelpText"
					};
				_fdsAOFSGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				InitializeAOFSGenAOTElement(); 
				_fdsAOFSGen.ChildElements.Add(_fdsAOFSGenTblAOT);
			}
        }

        public virtual void InitializeAOFSGenAOTElement()
        {
			if (_fdsAOFSGenTblAOT == null)
			{
				_fdsAOFSGenTblAOT = new MVCViewTable(null){ Controller=this,
				Id=@"fdsAOFSGen_tblAOT",

					ParentElement=_fdsAOFSGen
				    ,CssClass=@"Form"};
				// The three rows are added in this order, and that order is the order in which
				// they sit in ChildElements.
				_fdsAOFSGenTblAOT.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				InitializeAOFSGenAOTDTRPR1Element(); 
				_fdsAOFSGenTblAOT.ChildElements.Add(_fdsAOFSGenTblAOTTrDTRPR1);		
				InitializeAOFSGenAOTTRPR1Element(); 
				_fdsAOFSGenTblAOT.ChildElements.Add(_fdsAOFSGenTblAOTTrTRPR1);		
				InitializeAOFSGenAOTCCDR1Element(); 
				_fdsAOFSGenTblAOT.ChildElements.Add(_fdsAOFSGenTblAOTTrCCDR1);
			}
        }

        public virtual void InitializeAOFSGenAOTDTRPR1Element()
        {
			if (_fdsAOFSGenTblAOTTrDTRPR1 == null)
			{
				_fdsAOFSGenTblAOTTrDTRPR1 = new MVCViewTableRow(null){ Controller=this,
				Id=@"fdsAOFSGen_tblAOT_trDTRPR1",
					ParentElement=_fdsAOFSGenTblAOT
					
			    };
				// The three cells are built and added left to right, and each one reads this row's
				// field as its parent.
				_fdsAOFSGenTblAOTTrDTRPR1.Cells = new MVCViewTableCellCollection();
				InitializeAOFSGenAOTDTRPR1DTRPC1Element(); 
				_fdsAOFSGenTblAOTTrDTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1);		
				InitializeAOFSGenAOTDTRPR1DTRPC2Element(); 
				_fdsAOFSGenTblAOTTrDTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2);		
				InitializeAOFSGenAOTDTRPR1DTRPC3Element(); 
				_fdsAOFSGenTblAOTTrDTRPR1.Cells.Add(_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3);
			}
        }

        public virtual void InitializeAOFSGenAOTDTRPR1DTRPC1Element()
        {
			if (_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1 == null)
			{
				// The Label-style cell holds the policy checkbox.
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1 = new MVCViewTableCell(null){ Controller=this,
				Id=@"fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC1",
					ParentElement=_fdsAOFSGenTblAOTTrDTRPR1
				    
					,CssClass=@"Label"
					};
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				InitializeDefineTimestampRequestPolicyElement(); 
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1.ChildElements.Add(_chkDefineTimestampRequestPolicy);
			}
        }

        /// <summary>
        /// Creates the checkbox bound to Model.HasTimestampRequestPolicy. When clicked, it triggers
        /// a form refresh.
        /// </summary>
        public virtual void InitializeDefineTimestampRequestPolicyElement()
        {
			if (_chkDefineTimestampRequestPolicy == null)
			{
				var emptyStringWrapper = new StringValueWrapper(@"");/*Yes I know it's silly but at least this way we avoid two static instances, for title and helptext*/
				_chkDefineTimestampRequestPolicy = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderEdit.chkDefineTimestampRequestPolicy"){ 
                	Controller = this, 
                	Id = @"chkDefineTimestampRequestPolicy", Name = @"chkDefineTimestampRequestPolicy", 
                	ValueNode = ()=>Model.HasTimestampRequestPolicy,
                	
                	ParentElement = _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1,
                	
                	HelpText=emptyStringWrapper,
                	
                	Title=emptyStringWrapper
                	};
				// Links the checkbox to the policy label element through the field's current
				// value.
				_chkDefineTimestampRequestPolicy.AssociatedLabel = _lblDefineTimestampRequestPolicyLabel;
                // A click submits the form, because BypassFormSubmit is false. It posts over Ajax
                // to the RefreshForm action of this controller and area, and blocks the form while
                // the request runs.
                _chkDefineTimestampRequestPolicy.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false,
                    ActionName = @"RefreshForm",UseAjax = true,BlockForm = true});

				
				// As with the drop-down, the identifier is attached only to a non-null, enabled
				// model node.
				if(Model.HasTimestampRequestPolicy != null && Model.HasTimestampRequestPolicy.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.HasTimestampRequestPolicy);
					nodeId.Name = "chkDefineTimestampRequestPolicy";
					nodeId.Label = new StringValueWrapper("Define Timestamp Request Policy");
					nodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblDefineTimestampRequestPolicyLabel");
					Model.HasTimestampRequestPolicy.NodeId = nodeId;
				}
                // Passes the controller-qualified RefreshForm action name and the checkbox to
                // GetServiceActionConfiguration. This runs after the trigger has been added.
                GetServiceActionConfiguration(new []{ @"TSAProviderEdit.RefreshForm" }, _chkDefineTimestampRequestPolicy);
			}
        }

        public virtual void InitializeAOFSGenAOTDTRPR1DTRPC2Element()
        {
			if (_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2 == null)
			{
				// The Field-style cell holds the policy label, which is built by its own
				// initializer and added as the cell's only child.
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2 = new MVCViewTableCell(null){ Controller=this,
				Id=@"fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC2",
					ParentElement=_fdsAOFSGenTblAOTTrDTRPR1
				    
					,CssClass=@"Field"
					};
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				InitializeDefineTimestampRequestPolicyLabelElement(); 
				_fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2.ChildElements.Add(_lblDefineTimestampRequestPolicyLabel);
			}
        }
        #endregion
    }
}
