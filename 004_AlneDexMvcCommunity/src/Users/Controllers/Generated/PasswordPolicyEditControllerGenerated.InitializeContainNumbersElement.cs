/*
 * Lazily builds part of a view-element tree for a password policy edit form: rows and cells
 * holding the "contain numbers" and "contain special characters" checkboxes with their labels,
 * empty validation cells, and a fieldset for the policy target. Each initializer creates its
 * element only while its backing field is null, so repeated calls reuse the same instance.
 * Container initializers assign their own field first, then create a child collection, call each
 * child's initializer and add the child, so a child's ParentElement can read the finished parent
 * field. Checkboxes bind to Model.CurrentPasswordPolicy through a lambda and get a node identifier
 * only when the bound node exists and is enabled.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcExceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLibHelpers;
    using Fenlalio.CommonLibrary.ServiceFactory;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.AuditTrial.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Pagination;
    using Fenlalio.CommonLibrary.Services.Contracts.SensitiveData;
    using Fenlalio.CommonLibrary.Services.Contracts.Users.Service;
    using Fenlalio.ReferenceData.Services.Contracts.Model;
    using Fenlalio.Receiver.Services.Contracts.AEVPService.Models;
    using Fenlalio.Translator.Services.Contracts.Model;
    using AlneDex.CommonBusiness.Services.Contracts.Model;
    using AlneDex.Services.Community.Contracts.UserManagementService.PasswordPolicyService.Models;
    using AlneDex.Services.Community.Contracts.UserManagementService.PasswordPolicyTargetService.Models;
	

	

	public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel>
	{
		public virtual void InitializeContainNumbersElement()
        {
			// A new empty wrapper is made on every call, even when the checkbox already exists;
			// HelpText and Title then share this one instance.
			StringValueWrapper VarContainNumbersTooltipTextWrapper = new StringValueWrapper("");
			
			if((this._chkContainNumbers == null))
            {
				// ParentElement reads the numbers cell field as it stands now, so that cell should
				// be initialized before this method runs.
				this._chkContainNumbers = new MVCViewCheckBox("Community.Users.PasswordPolicyEdit.chkContainNumbers") {
						Controller = (MVCControllerBase)this, 
							Id = "chkContainNumbers", 
							Name = "chkContainNumbers", 
							ValueNode = () => Model.CurrentPasswordPolicy.Value.ContainNumbers ,
							ParentElement = _fdsPCFSP2GenTblPCTTrPCR3TdPCC5, 
							HelpText = VarContainNumbersTooltipTextWrapper, 
							Title = VarContainNumbersTooltipTextWrapper};
				// Copies whatever _lblNumbersGen holds at this moment; if
				// InitializeNumbersGenElement has not run yet, the link stays as that earlier
				// value.
				_chkContainNumbers.AssociatedLabel = this._lblNumbersGen;
				// HasValue is tested first and the null check comes next, so the chain stops
				// before .Value or IsEnabled is reached on a missing policy or node.
				if((((Model.CurrentPasswordPolicy.HasValue 
							&& (Model.CurrentPasswordPolicy.Value.ContainNumbers != null)) 
							&& Model.CurrentPasswordPolicy.Value.ContainNumbers.IsEnabled) == true))
                {
					// The identifier ties the bound ContainNumbers node to this checkbox's name,
					// its "Numbers" label and the label's sentence code, and is stored back on the
					// node itself.
					MVCViewElementNodeIdentifier containNumbersNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.ContainNumbers);
					containNumbersNodeIdentifier.Name = "chkContainNumbers";
					containNumbersNodeIdentifier.Label = new StringValueWrapper("Numbers");
					containNumbersNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblNumbersGen");
					Model.CurrentPasswordPolicy.Value.ContainNumbers.NodeId = containNumbersNodeIdentifier;
				}
			}
		}

		public virtual void InitializePCFSP2GenPCTPCR3SIC6Element()
        {
			if((this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6 == null))
            {
				this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6 = new MVCViewTableCell() {
						Controller = (MVCControllerBase)this, 
							Id = "fdsPCFSP2Gen_tblPCT_trPCR3_tdSIC6", 
							CssClass = "Field", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3};
				// The collection must exist before the label is added, and the field is already
				// set so the label's ParentElement resolves to this cell.
				_fdsPCFSP2GenTblPCTTrPCR3TdSIC6.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
				this.InitializeNumbersGenElement();
				this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6.ChildElements.Add(this._lblNumbersGen);
			}
		}

		/// <summary>
		/// Creates the "Numbers" label once and links it to the checkbox by element id rather than
		/// by reference.
		/// </summary>
		public virtual void InitializeNumbersGenElement()
        {
			if((this._lblNumbersGen == null))
            {
				StringValueWrapper VarNumbersGenTextWrapper = new StringValueWrapper("Numbers");
				this._lblNumbersGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblNumbersGen") {
						Controller = (MVCControllerBase)this, 
							Id = "lblNumbersGen", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6, 
							HelpText = VarNumbersGenTextWrapper, 
							Title = VarNumbersGenTextWrapper, 
							Text = VarNumbersGenTextWrapper, 
							AssociatedElementId = "chkContainNumbers"};
				// Only a format wrapper carries argument values; a plain text wrapper skips this
				// and sets no attribute.
				if((this._lblNumbersGen.Text is StringFormatValueWrapper))
                {
					List<object> VarNumbersGenStringArgList = new List<object>();
					StringFormatValueWrapper VarNumbersGenStringWrapperValue = (this._lblNumbersGen.Text as StringFormatValueWrapper);
					// Each argument becomes an entry with an empty sentence code; for values "8"
					// and a missing one, the list becomes [{SentenceCode:"", Value:"8"},
					// {SentenceCode:"", Value:""}].
					foreach (IValueWrapper<string> item in VarNumbersGenStringWrapperValue.Values)
                    {
						VarNumbersGenStringArgList.Add(new {
								SentenceCode = string.Empty, 
									Value = (item.HasValue ? item.Value : string.Empty)});
					}
					// Stored as an HTML attribute, so the serialized list travels with the
					// rendered label.
					this._lblNumbersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(VarNumbersGenStringArgList);
				}
			}
		}

		/// <summary>
		/// The validation cell gets no child collection here; it only holds a place in row 3.
		/// </summary>
		public virtual void InitializePCFSP2GenPCTPCR3SIC7Element()
        {
			if((this._fdsPCFSP2GenTblPCTTrPCR3TdSIC7 == null))
            {
				this._fdsPCFSP2GenTblPCTTrPCR3TdSIC7 = new MVCViewTableCell() {
						Controller = (MVCControllerBase)this, 
							Id = "fdsPCFSP2Gen_tblPCT_trPCR3_tdSIC7", 
							CssClass = "Validation", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3};
			}
		}

		/// <summary>
		/// Row 4 mirrors row 3: a checkbox cell, a label cell and a validation cell, each built by
		/// its own initializer.
		/// </summary>
		public virtual void InitializePCFSP2GenPCTPCR4Element()
        {
			if((this._fdsPCFSP2GenTblPCTTrPCR4 == null))
            {
				this._fdsPCFSP2GenTblPCTTrPCR4 = new MVCViewTableRow() {
						Controller = (MVCControllerBase)this, 
							Id = "fdsPCFSP2Gen_tblPCT_trPCR4", 
							ParentElement = this._fdsPCFSP2GenTblPCT};
				_fdsPCFSP2GenTblPCTTrPCR4.Cells = new MVCViewTableCellCollection() ;
				// Each cell initializer runs just before its Add, so the cell field is non-null
				// when added; the collection keeps the cells in this order.
				this.InitializePCFSP2GenPCTPCR4PCC8Element();
				this._fdsPCFSP2GenTblPCTTrPCR4.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR4TdPCC8);
				this.InitializePCFSP2GenPCTPCR4SIC9Element();
				this._fdsPCFSP2GenTblPCTTrPCR4.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR4TdSIC9);
				this.InitializePCFSP2GenPCTPCR4SIC10Element();
				this._fdsPCFSP2GenTblPCTTrPCR4.Cells.Add(_fdsPCFSP2GenTblPCTTrPCR4TdSIC10);
			}
		}

		public virtual void InitializePCFSP2GenPCTPCR4PCC8Element()
        {
			if((this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8 == null))
            {
				this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8 = new MVCViewTableCell() {
						Controller = (MVCControllerBase)this, 
							Id = "fdsPCFSP2Gen_tblPCT_trPCR4_tdPCC8", 
							CssClass = "Label", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR4};
				_fdsPCFSP2GenTblPCTTrPCR4TdPCC8.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
				// The checkbox is built while this cell's field is already assigned, so its
				// ParentElement points here.
				this.InitializeContainSpecialCharactersElement();
				this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8.ChildElements.Add(this._chkContainSpecialCharacters);
			}
		}

		/// <summary>
		/// Same pattern as the numbers checkbox, bound instead to ContainSpecialCharacters.
		/// </summary>
		public virtual void InitializeContainSpecialCharactersElement()
        {
			StringValueWrapper VarContainSpecialCharactersTooltipTextWrapper = new StringValueWrapper("");
			
			if((this._chkContainSpecialCharacters == null))
            {
				this._chkContainSpecialCharacters = new MVCViewCheckBox("Community.Users.PasswordPolicyEdit.chkContainSpecialCharacters") {
						Controller = (MVCControllerBase)this, 
							Id = "chkContainSpecialCharacters", 
							Name = "chkContainSpecialCharacters", 
							ValueNode = () => Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters ,
							ParentElement = _fdsPCFSP2GenTblPCTTrPCR4TdPCC8, 
							HelpText = VarContainSpecialCharactersTooltipTextWrapper, 
							Title = VarContainSpecialCharactersTooltipTextWrapper};
				// At this point in row 4 the special characters label cell has not been
				// initialized yet, so this copies the label field's current value.
				_chkContainSpecialCharacters.AssociatedLabel = this._lblSpecialCharactersGen;
				// Same guard as for numbers: the identifier is attached only for a present,
				// non-null and enabled node.
				if((((Model.CurrentPasswordPolicy.HasValue 
							&& (Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters != null)) 
							&& Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters.IsEnabled) == true))
                {
					MVCViewElementNodeIdentifier containSpecialCharactersNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters);
					containSpecialCharactersNodeIdentifier.Name = "chkContainSpecialCharacters";
					containSpecialCharactersNodeIdentifier.Label = new StringValueWrapper("Special Characters");
					containSpecialCharactersNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblSpecialCharactersGen");
					// Storing the identifier on the model node lets code holding only the node
					// find the checkbox name, label and sentence code.
					Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters.NodeId = containSpecialCharactersNodeIdentifier;
				}
			}
		}

		public virtual void InitializePCFSP2GenPCTPCR4SIC9Element()
        {
			if((this._fdsPCFSP2GenTblPCTTrPCR4TdSIC9 == null))
            {
				this._fdsPCFSP2GenTblPCTTrPCR4TdSIC9 = new MVCViewTableCell() {
						Controller = (MVCControllerBase)this, 
							Id = "fdsPCFSP2Gen_tblPCT_trPCR4_tdSIC9", 
							CssClass = "Field", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR4};
				// The cell field is set before the label is built, so the label's ParentElement
				// resolves to this cell.
				_fdsPCFSP2GenTblPCTTrPCR4TdSIC9.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
				this.InitializeSpecialCharactersGenElement();
				this._fdsPCFSP2GenTblPCTTrPCR4TdSIC9.ChildElements.Add(this._lblSpecialCharactersGen);
			}
		}

		/// <summary>
		/// Creates the "Special Characters" label once; AssociatedElementId matches the checkbox Id
		/// string, so the two stay linked by id.
		/// </summary>
		public virtual void InitializeSpecialCharactersGenElement()
        {
			if((this._lblSpecialCharactersGen == null))
            {
				StringValueWrapper VarSpecialCharactersGenTextWrapper = new StringValueWrapper("Special Characters");
				this._lblSpecialCharactersGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblSpecialCharactersGen") {
						Controller = (MVCControllerBase)this, 
							Id = "lblSpecialCharactersGen", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR4TdSIC9, 
							HelpText = VarSpecialCharactersGenTextWrapper, 
							Title = VarSpecialCharactersGenTextWrapper, 
							Text = VarSpecialCharactersGenTextWrapper, 
							AssociatedElementId = "chkContainSpecialCharacters"};
				// Runs only when the label text is a format wrapper; otherwise no sentence values
				// attribute is written.
				if((this._lblSpecialCharactersGen.Text is StringFormatValueWrapper))
                {
					List<object> VarSpecialCharactersGenStringArgList = new List<object>();
					StringFormatValueWrapper VarSpecialCharactersGenStringWrapperValue = (this._lblSpecialCharactersGen.Text as StringFormatValueWrapper);
					// Missing values become empty strings, so the list always has one entry per
					// argument, in the wrapper's order.
					foreach (IValueWrapper<string> item in VarSpecialCharactersGenStringWrapperValue.Values)
                    {
						VarSpecialCharactersGenStringArgList.Add(new {
								SentenceCode = string.Empty, 
									Value = (item.HasValue ? item.Value : string.Empty)});
					}
					this._lblSpecialCharactersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(VarSpecialCharactersGenStringArgList);
				}
			}
		}

		/// <summary>
		/// An empty validation cell closing row 4; like SIC7 it gets no child collection here.
		/// </summary>
		public virtual void InitializePCFSP2GenPCTPCR4SIC10Element()
        {
			if((this._fdsPCFSP2GenTblPCTTrPCR4TdSIC10 == null))
            {
				this._fdsPCFSP2GenTblPCTTrPCR4TdSIC10 = new MVCViewTableCell() {
						Controller = (MVCControllerBase)this, 
							Id = "fdsPCFSP2Gen_tblPCT_trPCR4_tdSIC10", 
							CssClass = "Validation", 
							ParentElement = this._fdsPCFSP2GenTblPCTTrPCR4};
			}
		}

		/// <summary>
		/// This row sits in the main content table and holds one cell, which in turn holds the
		/// policy target fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3Element()
        {
			if((this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 == null))
            {
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = new MVCViewTableRow() {
						Controller = (MVCControllerBase)this, 
							Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3", 
							ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentT};
				// Cells must be created before the Add below; the single cell is initialized first
				// so a non-null instance is added.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells = new MVCViewTableCellCollection() ;
				this.InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element();
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3);
			}
		}

		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element()
        {
			if((this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 == null))
            {
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = new MVCViewTableCell() {
						Controller = (MVCControllerBase)this, 
							Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3_tdCTC3", 
							ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3};
				// The child collection is set up before the fieldset initializer runs, and the
				// fieldset is added only after it exists.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
				this.InitializeAFPFSP2GenElement();
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements.Add(this._fdsAFPFSP2Gen);
			}
		}

		/// <summary>
		/// Builds the "Policy Target" fieldset once; the same wrapper serves as help text, title
		/// and legend.
		/// </summary>
		public virtual void InitializeAFPFSP2GenElement()
        {
			if((this._fdsAFPFSP2Gen == null))
            {
				StringValueWrapper VarAFPFSP2GenTooltipTextWrapper = new StringValueWrapper("Policy Target");
				// SentenceCode here is a plain string ending in ScreenElementHelpText, unlike the
				// wrapped sentence codes used for the labels.
				this._fdsAFPFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsAFPFSP2Gen") {
						Controller = (MVCControllerBase)this, 
							Id = "fdsAFPFSP2Gen", 
							ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3, 
							HelpText = VarAFPFSP2GenTooltipTextWrapper, 
							Title = VarAFPFSP2GenTooltipTextWrapper, 
							Legend = VarAFPFSP2GenTooltipTextWrapper, 
							SentenceCode = "Community.Users.PasswordPolicyEdit.fdsAFPFSP2Gen.ScreenElementHelpText"};
				// The fieldset's only child is the AFPT table; its field is set before that table
				// is initialized, so the table can take it as parent.
				_fdsAFPFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;
				this.InitializeAFPFSP2GenAFPTElement();
				this._fdsAFPFSP2Gen.ChildElements.Add(this._fdsAFPFSP2GenTblAFPT);
			}
		}
	}
}
