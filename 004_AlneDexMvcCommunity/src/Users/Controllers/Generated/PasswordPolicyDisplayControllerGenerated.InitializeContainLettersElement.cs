/*
 * Builds, on first request, the view elements for part of a password-policy display form: table
 * rows, their cells, and the checkboxes and labels for letters, numbers and special characters.
 * Each Initialize method creates its element only while its backing field is null, so a repeated
 * call changes nothing. A row method creates the row, then calls each cell initializer in turn and
 * adds that cell; a cell method creates the cell, then initializes its child element and adds it.
 * Within these methods each parent field is assigned before its children are built, because every
 * child copies its parent field into ParentElement when it is constructed.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Controllers;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Lookups;
    using Fenlalio.CommonLibrary.ModelBase;
    using Fenlalio.CommonLibrary.ModelBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Identifiers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Requests;

	using AlneDex.CommonBusiness.Mvc.Constants;
	using CommunityResources = AlneDex.Mvc.Community.Resources.Resources;
    
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {
		/// <summary>
		/// Lazily creates the letters checkbox bound to the ContainLetters node of the current
		/// policy. When that node exists and is enabled, it also gives the node an identifier that
		/// names this checkbox and its label.
		/// </summary>
		public virtual void InitializeContainLettersElement()
        {
            if (this._chkContainLetters == null)
            {
                // One wrapper instance serves as both help text and title, so both stay empty.
                var emptyTextSentenceCode = new StringValueWrapper("");

                // ValueNode is a delegate, so the model is read when the element asks for its
                // value, not here; the parent cell field, by contrast, is read now and must
                // already be set.
                this._chkContainLetters = new MVCViewCheckBox("Community.Users.PasswordPolicyDisplay.chkContainLetters")
                {
                    Controller = this
                    ,ValueNode = () => { return Model.CurrentPasswordPolicy.Value.ContainLetters; }
                    ,Id = "chkContainLetters"
                    ,Name = "chkContainLetters"
                    ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR2TdPCC2
                    ,HelpText = emptyTextSentenceCode
                    
                    ,Title = emptyTextSentenceCode
                };
                // The label field is read at this moment, so a label created later is not linked
                // by this line.
                this._chkContainLetters.AssociatedLabel = this._lblLettersGen;

				// A policy with no value, a missing ContainLetters node or a disabled node each
				// skip the identifier, and NodeId keeps whatever it held before.
				if (this.Model.CurrentPasswordPolicy.HasValue && this.Model.CurrentPasswordPolicy.Value.ContainLetters != null && this.Model.CurrentPasswordPolicy.Value.ContainLetters.IsEnabled)
				{
					// The sentence code given here is the same one the letters label is
					// constructed with, so the node and the label refer to the same text.
					var options = new MVCViewElementNodeIdentifier(this.Model.CurrentPasswordPolicy.Value.ContainLetters);
					options.Name = "chkContainLetters";
					options.Label = new StringValueWrapper("Letters");
					options.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblLettersGen");
					
					this.Model.CurrentPasswordPolicy.Value.ContainLetters.NodeId = options;
				}
            }
        }

        /// <summary>
        /// Creates the field cell of the second row and puts the letters label in it; the cell is
        /// assigned before the label is built so that the label's ParentElement points to it.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR2SIC3Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR2TdSIC3 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR2TdSIC3 = new MVCViewTableCell(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC3"
                   ,CssClass = "Field"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR2
                   ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeLettersGenElement();
                this._fdsPCFSP2GenTblPCTTrPCR2TdSIC3.ChildElements.Add(this._lblLettersGen);
                       
            }
        }

        /// <summary>
        /// Creates the letters label. Its text, help text and title share one wrapper holding the
        /// literal caption. AssociatedElementId links it to the checkbox by id, not by reference,
        /// so this link does not depend on which of the two is created first.
        /// </summary>
        public virtual void InitializeLettersGenElement()
        {
            if (this._lblLettersGen == null)
            {
				var emptyTextSentenceCode = new StringValueWrapper("Letters");
				this._lblLettersGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblLettersGen")
                {
                    Controller = this
                   ,Id = "lblLettersGen"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR2TdSIC3
                   ,HelpText = emptyTextSentenceCode
                   ,Title = emptyTextSentenceCode
                   ,Text = emptyTextSentenceCode
                   ,AssociatedElementId = "chkContainLetters"
                };
                // Only a format wrapper carries sentence values. Each value becomes an entry with
                // an empty key and is serialized into the data-sentencevalues attribute. For
                // example, two values, the first set and the second unset, give two entries whose
                // Value is the first value's content and an empty string.
                if(this._lblLettersGen.Text is StringFormatValueWrapper)
                {
                    List<Object> forAdd = new List<Object>();
                    StringFormatValueWrapper valueWrapper = this._lblLettersGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in valueWrapper.Values)
                    {
                            forAdd.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    this._lblLettersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(forAdd);
                }
            }
        }

        /// <summary>
        /// Creates the validation cell of the second row; it gets no child collection and holds no
        /// elements here.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR2SIC4Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR2TdSIC4 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR2TdSIC4 = new MVCViewTableCell(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR2_tdSIC4"
                   ,CssClass = "Validation"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR2
                };
                       
            }
        }

        /// <summary>
        /// Creates the third row and adds its three cells in order: the label-class cell with the
        /// numbers checkbox, the field cell with its caption, then the validation cell. The row is
        /// assigned before the cell initializers run, because each cell copies it as ParentElement.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR3Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR3 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR3 = new MVCViewTableRow(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR3"
                   ,ParentElement = this._fdsPCFSP2GenTblPCT
                };
                // The collection must exist before the Add calls below.
                this._fdsPCFSP2GenTblPCTTrPCR3.Cells = new MVCViewTableCellCollection();
                this.InitializePCFSP2GenPCTPCR3PCC5Element();
                this._fdsPCFSP2GenTblPCTTrPCR3.Cells.Add(this._fdsPCFSP2GenTblPCTTrPCR3TdPCC5);
                this.InitializePCFSP2GenPCTPCR3SIC6Element();
                this._fdsPCFSP2GenTblPCTTrPCR3.Cells.Add(this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6);
                this.InitializePCFSP2GenPCTPCR3SIC7Element();
                this._fdsPCFSP2GenTblPCTTrPCR3.Cells.Add(this._fdsPCFSP2GenTblPCTTrPCR3TdSIC7);
                       
            }
        }

        /// <summary>
        /// Creates the label-class cell of the third row, which holds the numbers checkbox rather
        /// than its caption.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR3PCC5Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR3TdPCC5 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR3TdPCC5 = new MVCViewTableCell(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR3_tdPCC5"
                   ,CssClass = "Label"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3
                   ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeContainNumbersElement();
                this._fdsPCFSP2GenTblPCTTrPCR3TdPCC5.ChildElements.Add(this._chkContainNumbers);
                       
            }
        }

        /// <summary>
        /// Follows the same steps as the letters checkbox, but binds to ContainNumbers and links to
        /// the numbers label.
        /// </summary>
        public virtual void InitializeContainNumbersElement()
        {
            if (this._chkContainNumbers == null)
            {
                var emptyTextSentenceCode = new StringValueWrapper("");

                this._chkContainNumbers = new MVCViewCheckBox("Community.Users.PasswordPolicyDisplay.chkContainNumbers")
                {
                    Controller = this
                    ,ValueNode = () => { return Model.CurrentPasswordPolicy.Value.ContainNumbers; }
                    ,Id = "chkContainNumbers"
                    ,Name = "chkContainNumbers"
                    ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3TdPCC5
                    ,HelpText = emptyTextSentenceCode
                    
                    ,Title = emptyTextSentenceCode
                };
                // This reads the numbers label field as it is now. When the third row builds its
                // cells in order, the field cell that creates this label runs after this cell.
                this._chkContainNumbers.AssociatedLabel = this._lblNumbersGen;

				// The identifier is set only for a present policy whose ContainNumbers node exists
				// and is enabled.
				if (this.Model.CurrentPasswordPolicy.HasValue && this.Model.CurrentPasswordPolicy.Value.ContainNumbers != null && this.Model.CurrentPasswordPolicy.Value.ContainNumbers.IsEnabled)
				{
					var options = new MVCViewElementNodeIdentifier(this.Model.CurrentPasswordPolicy.Value.ContainNumbers);
					options.Name = "chkContainNumbers";
					options.Label = new StringValueWrapper("Numbers");
					options.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblNumbersGen");
					
					this.Model.CurrentPasswordPolicy.Value.ContainNumbers.NodeId = options;
				}
            }
        }

        /// <summary>
        /// Creates the field cell of the third row and puts the numbers caption label in it, after
        /// the cell itself is assigned.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR3SIC6Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6 = new MVCViewTableCell(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR3_tdSIC6"
                   ,CssClass = "Field"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3
                   ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeNumbersGenElement();
                this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6.ChildElements.Add(this._lblNumbersGen);
                       
            }
        }

        /// <summary>
        /// Builds the numbers label the same way as the letters label: one shared wrapper for text,
        /// help text and title, and an id link to chkContainNumbers.
        /// </summary>
        public virtual void InitializeNumbersGenElement()
        {
            if (this._lblNumbersGen == null)
            {
				var emptyTextSentenceCode = new StringValueWrapper("Numbers");
				this._lblNumbersGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblNumbersGen")
                {
                    Controller = this
                   ,Id = "lblNumbersGen"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3TdSIC6
                   ,HelpText = emptyTextSentenceCode
                   ,Title = emptyTextSentenceCode
                   ,Text = emptyTextSentenceCode
                   ,AssociatedElementId = "chkContainNumbers"
                };
                // Sentence values are serialized only for a format wrapper; an unset value becomes
                // an empty string.
                if(this._lblNumbersGen.Text is StringFormatValueWrapper)
                {
                    List<Object> forAdd = new List<Object>();
                    StringFormatValueWrapper valueWrapper = this._lblNumbersGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in valueWrapper.Values)
                    {
                            forAdd.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    this._lblNumbersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(forAdd);
                }
            }
        }

        /// <summary>
        /// Creates the validation cell of the third row, with no child elements.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR3SIC7Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR3TdSIC7 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR3TdSIC7 = new MVCViewTableCell(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR3_tdSIC7"
                   ,CssClass = "Validation"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR3
                };
                       
            }
        }

        /// <summary>
        /// Creates the fourth row and adds its three cells in the same order as the rows above:
        /// label-class, field, then validation.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR4Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR4 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR4 = new MVCViewTableRow(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR4"
                   ,ParentElement = this._fdsPCFSP2GenTblPCT
                };
                this._fdsPCFSP2GenTblPCTTrPCR4.Cells = new MVCViewTableCellCollection();
                this.InitializePCFSP2GenPCTPCR4PCC8Element();
                this._fdsPCFSP2GenTblPCTTrPCR4.Cells.Add(this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8);
                this.InitializePCFSP2GenPCTPCR4SIC9Element();
                this._fdsPCFSP2GenTblPCTTrPCR4.Cells.Add(this._fdsPCFSP2GenTblPCTTrPCR4TdSIC9);
                this.InitializePCFSP2GenPCTPCR4SIC10Element();
                this._fdsPCFSP2GenTblPCTTrPCR4.Cells.Add(this._fdsPCFSP2GenTblPCTTrPCR4TdSIC10);
                       
            }
        }

        /// <summary>
        /// Creates the label-class cell of the fourth row; like the other label-class cells, it
        /// holds a checkbox.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR4PCC8Element()
        {
            if (this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8 == null)
            {
                this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8 = new MVCViewTableCell(null)
                {
                    Controller = this
                   ,Id = "fdsPCFSP2Gen_tblPCT_trPCR4_tdPCC8"
                   ,CssClass = "Label"
                   ,ParentElement = this._fdsPCFSP2GenTblPCTTrPCR4
                   ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The special-characters checkbox is created after this cell is assigned, so the
                // checkbox can take the cell as its parent.
                this.InitializeContainSpecialCharactersElement();
                this._fdsPCFSP2GenTblPCTTrPCR4TdPCC8.ChildElements.Add(this._chkContainSpecialCharacters);
                       
            }
        }
	}
}
