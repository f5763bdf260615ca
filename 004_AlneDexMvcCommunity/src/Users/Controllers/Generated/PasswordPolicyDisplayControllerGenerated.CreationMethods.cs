/*
 * Builds, on demand, the view-element tree for part of the Password Policy Display form: table
 * rows and cells, a fieldset, a form table, labels, an image and checkboxes, each held in a field
 * of this partial class. Every Initialize method creates its element only while its field is null,
 * so repeated calls reuse the same instance. Each element gets this controller, an HTML Id and a
 * link to its parent's field. Container methods then create a child collection, call each child's
 * initializer and add the child fields in order. A parent's field is therefore set before its
 * children are built, which lets each child's ParentElement point at a live object.
 */
using AlneDex.CommonBusiness.Mvc.TranslatorModels;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.ModelToBusinessMappings.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.InputHandlers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Formatters.Parsers;
using Fenlalio.CommonLibrary.MvcLib.Formatters.Writers;
using Fenlalio.CommonLibrary.MvcLib.Validation.ExceptionTranslation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Results;
using Fenlalio.CommonLibrary.Services.Contracts.Filters.API;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.Common.Filters.API;
using Fenlalio.CommonLibrary.Validation;
using PasswordPolicyDisplayController=AlneDex.Mvc.Community.Users.Controllers.PasswordPolicyDisplayController;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	/// <summary>
	/// Holds logic for manipulating the form 'Password Policy Display'.
	/// </summary> 
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyDisplayModel>
    {
	    
	    #region CreationMethods
				        
        /// <summary>
        /// Initializes the ViewElement chkContainSpecialCharacters.
        /// </summary>
        public virtual void InitializeContainSpecialCharactersElement() 
		{
			// The null check makes this idempotent: a second call keeps the existing checkbox and
			// skips the model mapping below.
			if(_chkContainSpecialCharacters == null)
			{
				// One empty wrapper instance is shared as both the help text and the title.
				var stringWrapperEmpty = new StringValueWrapper("");
 				_chkContainSpecialCharacters = new MVCViewCheckBox(@"Community.Users.PasswordPolicyDisplay.chkContainSpecialCharacters")
				{
					Controller = this,
					Id = @"chkContainSpecialCharacters",
					Name = @"chkContainSpecialCharacters",
					ValueNode = () => Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters,
					ParentElement = _fdsPCFSP2GenTblPCTTrPCR4TdPCC8,
					HelpText = stringWrapperEmpty,
					Title = stringWrapperEmpty,
				};            

				// This copies whatever the label field holds right now, so
				// InitializeSpecialCharactersGenElement must already have run or the checkbox gets
				// a null label.
				_chkContainSpecialCharacters.AssociatedLabel = _lblSpecialCharactersGen;
				// The node mapping runs only when the current policy holds a value and its
				// ContainSpecialCharacters node exists and is enabled; otherwise the checkbox is
				// created with no NodeId on the model side.
				if(Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters != null && Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters.IsEnabled)
                {
                    // The identifier wraps the model node so it can be traced back to this element
                    // by name, label and sentence code.
                    var mappingChkContainSpecialCharacters = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters);
                    // Must match the checkbox's Id and Name above, so the model node and the
                    // rendered input refer to the same element.
                    mappingChkContainSpecialCharacters.Name = "chkContainSpecialCharacters";
					mappingChkContainSpecialCharacters.Label = new StringValueWrapper("Special Characters");
					// Uses the label's sentence code, not the checkbox's, so the node is described
					// by the visible "Special Characters" caption.
					mappingChkContainSpecialCharacters.SentenceCode = new StringValueWrapper(@"Community.Users.PasswordPolicyDisplay.lblSpecialCharactersGen");
                    Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters.NodeId = mappingChkContainSpecialCharacters;
                }
			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement PCFSP2GenPCTPCR4SIC9.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR4SIC9Element() 
		{
			// Creates the field cell that holds the special-characters label; its parent row field
			// must already be set by the caller.
			if(_fdsPCFSP2GenTblPCTTrPCR4TdSIC9 == null)
			{
 				_fdsPCFSP2GenTblPCTTrPCR4TdSIC9 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsPCFSP2Gen_tblPCT_trPCR4_tdSIC9",
					CssClass = @"Field",
					ParentElement = _fdsPCFSP2GenTblPCTTrPCR4,
				};  
				// The collection must exist before the label is added to it.
				_fdsPCFSP2GenTblPCTTrPCR4TdSIC9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label's ParentElement reads this cell's field, which is assigned just above,
				// so the call has to come after the cell is created.
				InitializeSpecialCharactersGenElement();
				_fdsPCFSP2GenTblPCTTrPCR4TdSIC9.ChildElements.Add(_lblSpecialCharactersGen);
			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement lblSpecialCharactersGen.
        /// </summary>
        public virtual void InitializeSpecialCharactersGenElement() 
		{
			// Created once; later calls reuse the label, which also keeps the reference held by
			// the checkbox's AssociatedLabel stable.
			if(_lblSpecialCharactersGen == null)
			{
				// The same caption instance serves as help text, title and visible text.
				var stringWrapper = new StringValueWrapper(@"Special Characters");
				// AssociatedElementId names the checkbox by its Id string, so renaming the
				// checkbox's Id requires changing this value too.
				_lblSpecialCharactersGen = new MVCViewLabel(@"Community.Users.PasswordPolicyDisplay.lblSpecialCharactersGen")
				{
					Controller = this,
					Id = @"lblSpecialCharactersGen",
					ParentElement = _fdsPCFSP2GenTblPCTTrPCR4TdSIC9,
					HelpText = stringWrapper,
					Title = stringWrapper,
					Text = stringWrapper,
					AssociatedElementId = @"chkContainSpecialCharacters",
				};


				// This branch runs only when the label's text is a format wrapper at runtime; a
				// plain wrapper leaves the element without the attribute.
				if (_lblSpecialCharactersGen.Text is StringFormatValueWrapper)
                {
					var list = new List<object>();
					var argValues = (_lblSpecialCharactersGen.Text as StringFormatValueWrapper);
					foreach(var value in argValues.Values)
					{
						// Each format argument becomes an object with an empty key, and arguments
						// with no value become empty strings; for example, the values "5" and none
						// give [{key:"", value:"5"}, {key:"", value:""}].
						list.Add(new { key = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
					}
					// The list is serialized into the data-sentencevalues attribute so the
					// argument values travel with the rendered label.
					_lblSpecialCharactersGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
                }

			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement PCFSP2GenPCTPCR4SIC10.
        /// </summary>
        public virtual void InitializePCFSP2GenPCTPCR4SIC10Element() 
		{
			// This cell gets no child collection, so it renders empty, with only its Validation
			// CSS class.
			if(_fdsPCFSP2GenTblPCTTrPCR4TdSIC10 == null)
			{
 				_fdsPCFSP2GenTblPCTTrPCR4TdSIC10 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsPCFSP2Gen_tblPCT_trPCR4_tdSIC10",
					CssClass = @"Validation",
					ParentElement = _fdsPCFSP2GenTblPCTTrPCR4,
				};  
			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3Element() 
		{
			// Creates the third content row of the main table; its only cell holds the Policy
			// Target fieldset.
			if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 == null)
			{
 				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
				};  
				// The cell collection is created before the cell initializer runs so the new cell
				// can be added directly afterwards.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3);
			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element() 
		{
			if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 == null)
			{
 				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3_tdCTC3",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3,
				};  
				// The cell is assigned first so the fieldset built next can reference it as its
				// parent.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAFPFSP2GenElement();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements.Add(_fdsAFPFSP2Gen);
			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement fdsAFPFSP2Gen.
        /// </summary>
        public virtual void InitializeAFPFSP2GenElement() 
		{
			if(_fdsAFPFSP2Gen == null)
			{
				// One wrapper serves as help text, title and legend, so all three show "Policy
				// Target".
				var stringWrapper = new StringValueWrapper(@"Policy Target");
				_fdsAFPFSP2Gen = new MVCViewFieldSet(@"Community.Users.PasswordPolicyDisplay.fdsAFPFSP2Gen")
				{
					Controller = this,
					Id = @"fdsAFPFSP2Gen",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3,
					HelpText = stringWrapper,
					Title = stringWrapper,
					Legend = stringWrapper,
					SentenceCode = @"Community.Users.PasswordPolicyDisplay.fdsAFPFSP2Gen.ScreenElementHelpText",
				};      
 				// The fieldset holds exactly one child, the form table built next.
 				_fdsAFPFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAFPFSP2GenAFPTElement();
				_fdsAFPFSP2Gen.ChildElements.Add(_fdsAFPFSP2GenTblAFPT);
			}
        }
		        
        /// <summary>
        /// Initializes the ViewElement fdsAFPFSP2GenTblAFPT.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTElement() 
		{
			if(_fdsAFPFSP2GenTblAFPT == null)
			{
 				// The form table is assigned before its rows are built, because each row's
 				// ParentElement reads this field.
 				_fdsAFPFSP2GenTblAFPT = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"fdsAFPFSP2Gen_tblAFPT",
					CssClass = @"Form",
					ParentElement = _fdsAFPFSP2Gen,
				};  
				// Rows are added in the order of these calls: the warning row, then the
				// default-setting row, then the location row; changing the order changes the
				// rendered order.
				_fdsAFPFSP2GenTblAFPT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAFPFSP2GenAFPTAFPR1Element();
				_fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1);
				InitializeAFPFSP2GenAFPTAFPR2Element();
				_fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2);
				InitializeLocationRowElement();
				_fdsAFPFSP2GenTblAFPT.ChildElements.Add(_trLocationRow);
			}
		}
		        
        /// <summary>
        /// Initializes the ViewElement fdsAFPFSP2GenTblAFPTTrAFPR1.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR1Element() 
		{
			if(_fdsAFPFSP2GenTblAFPTTrAFPR1 == null)
			{
 				// The first row of the form table has a single cell containing the info image and
 				// the warning label.
 				_fdsAFPFSP2GenTblAFPTTrAFPR1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR1",
					ParentElement = _fdsAFPFSP2GenTblAFPT,
				};  
				_fdsAFPFSP2GenTblAFPTTrAFPR1.Cells = new MVCViewTableCellCollection();
				InitializeAFPFSP2GenAFPTAFPR1AFPC1Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1);
			}
		}
		        
        /// <summary>
        /// Initializes the ViewElement fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC1Element() 
		{
			if(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 == null)
			{
 				// A column span of 3 lets this single cell stretch across the three cells used by
 				// the second row.
 				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC1",
					CssClass = @"Field",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1,
					ColumnSpan = new IntValueWrapper(3), 
				};  
				// The image is added before the warning label, so the icon renders in front of the
				// text.
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInfoTargetElement();
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements.Add(_imgInfoTarget);
				InitializeLocationWarningElement();
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements.Add(_lblLocationWarning);
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		        
        /// <summary>
        /// Initializes the ViewElement imgInfoTarget.
        /// </summary>
        public virtual void InitializeInfoTargetElement() 
		{
			if(_imgInfoTarget == null)
			{
 				// Source is resolved through GenerateContentUrl, so the image path is given
 				// relative to the content folder rather than as a fixed URL.
 				_imgInfoTarget = new MVCViewImage(null)
				{
					Controller = this,
					Id = @"imgInfoTarget",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1,
					Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png")), 
				};  
			}
		}
		        
        /// <summary>
        /// Initializes the ViewElement lblLocationWarning.
        /// </summary>
        public virtual void InitializeLocationWarningElement() 
		{
			if(_lblLocationWarning == null)
			{
				// The leading spaces in the text are part of the value and separate the warning
				// from the icon before it.
				var stringWrapper = new StringValueWrapper(@"  Take Notice, if the Policy in creation is set to default, all Fenlalio Next Portals and Marketplaces are going to have this Password rules as default.");
				_lblLocationWarning = new MVCViewLabel(@"Community.Users.PasswordPolicyDisplay.lblLocationWarning")
				{
					Controller = this,
					Id = @"lblLocationWarning",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1,
					HelpText = stringWrapper,
					Title = stringWrapper,
					Text = stringWrapper,
				};

				// Same handling as the special-characters label: argument values are copied to
				// data-sentencevalues only when the text is a format wrapper.
				if (_lblLocationWarning.Text is StringFormatValueWrapper)
                {
					var list = new List<object>();
					var argValues = (_lblLocationWarning.Text as StringFormatValueWrapper);
					foreach(var value in argValues.Values)
					{
						list.Add(new { key = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
					}
					_lblLocationWarning.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
                }

			}
			      
		}
		        
        /// <summary>
        /// Initializes the ViewElement fdsAFPFSP2GenTblAFPTTrAFPR2.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2Element() 
		{
			if(_fdsAFPFSP2GenTblAFPTTrAFPR2 == null)
			{
 				// The second row is given three cells, matching the span of 3 used in the first
 				// row.
 				_fdsAFPFSP2GenTblAFPTTrAFPR2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR2",
					ParentElement = _fdsAFPFSP2GenTblAFPT,
				};  
				// Cells are added in the call order of their initializers, so this order decides
				// their left-to-right position in the row.
				_fdsAFPFSP2GenTblAFPTTrAFPR2.Cells = new MVCViewTableCellCollection();
				InitializeAFPFSP2GenAFPTAFPR2AFPC4Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4);
				InitializeAFPFSP2GenAFPTAFPR2AFPC5Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5);
				InitializeAFPFSP2GenAFPTAFPR2AFPC6Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6);
			}
		}
		        
        /// <summary>
        /// Initializes the ViewElement fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC4Element() 
		{
			if(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 == null)
			{
 				// This cell uses the Label CSS class yet holds the set-as-default checkbox as its
 				// only child.
 				_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC4",
					CssClass = @"Label",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2,
				};  
				_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The checkbox's initializer runs after this cell's field is assigned, so a child
				// created there can use this cell as its parent.
				InitializeSetAsDefaultElement();
				_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements.Add(_chkSetAsDefault);
			}
		}
        #endregion
	}	
}
