/*
 * Builds, on first use, the view elements for part of an ad instance's information table. It
 * covers the label, field and validation cells of the file-to-display row, the whole content row
 * with its cells and their children, and the target URL row. Each initializer creates its element
 * only while its backing field is null. It sets Controller to this controller and ParentElement
 * from the field of the enclosing element, then calls its children's initializers and adds the
 * results to ChildElements or Cells. Because ParentElement is read from a field at construction
 * time, a parent has to be built before its children. Text boxes are bound to model nodes, and
 * enabled nodes are stamped with an identifier carrying the text box name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using DateTime = System.DateTime;

using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
	/// Community.Advertising.AdInstanceDisplay Controller.
	/// </summary>
	public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
    {
		#region Regions

        #region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayLabelCell

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayLabelCell' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayLabelCellElement()
		{
			// The null guard makes repeated calls do nothing, so the cell keeps a single instance
			// and any collection it was already added to keeps pointing at the same object.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell is null)
            {
                // ParentElement takes whatever the file-to-display row field holds right now, so
                // if the row has not been created yet, this cell is left with a null parent.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell = new MVCViewTableCell() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow_tdFileToDisplayLabelCell" 
                	, CssClass = "Label" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow
                };
                
				// The collection is created before the label is added; without it the Add below
				// would have nothing to add to.
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The label is built only after this cell exists, because the label copies this
                // cell's field as its ParentElement.
                InitializeFileToDisplayLabelElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell.ChildElements.Add(_spnFileToDisplayLabel);
                
            }
		}

		
		/// <summary>
		/// Inits the 'FileToDisplayLabel' element.
		/// </summary>
		public virtual void InitializeFileToDisplayLabelElement()
		{
			
			if (_spnFileToDisplayLabel is null)
			{
                // One wrapper is shared by HelpText, Title and Text, so the tooltip, help and
                // visible caption all carry the same string.
                var __value = new StringValueWrapper("File To Display");
				_spnFileToDisplayLabel = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnFileToDisplayLabel") {
					Controller = this, 
					Id = "spnFileToDisplayLabel" 
					, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell
					, HelpText = __value
					, Title = __value
					, Text = __value
				};
				
				// Only a format wrapper gets this treatment: each of its values becomes an object
				// with an empty Type and its Value, or an empty string when HasValue is false. For
				// example, values "A" and a missing one serialize as
				// [{Type:"",Value:"A"},{Type:"",Value:""}] into the data-sentencevalues attribute.
				if (_spnFileToDisplayLabel.Text is StringFormatValueWrapper)
				{
					var __values = new List<object>();
					var __control = _spnFileToDisplayLabel.Text as StringFormatValueWrapper;
				
					foreach (var v in __control.Values)
					{
						__values.Add(new
						{
							Type = string.Empty, 
							Value = ((IValueWrapper)v).HasValue ? v.Value : string.Empty
						});
					}
				
					_spnFileToDisplayLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(__values);
				}
			}
		}
			

		#endregion

		#region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayCell

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayCell' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayCellElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell is null)
            {
                // Same pattern as the label cell, but with the Field class, and it holds the file
                // name text box instead of a span.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell = new MVCViewTableCell() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow_tdFileToDisplayCell" 
                	, CssClass = "Field" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow
                };
                
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                InitializeFileToDisplayNameElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell.ChildElements.Add(_txtFileToDisplayName);
                
            }
		}

		
		/// <summary>
		/// Inits the 'FileToDisplayName' element.
		/// </summary>
		public virtual void InitializeFileToDisplayNameElement()
		{
			if (_txtFileToDisplayName is null)
            {
			    // The wrapper holds an empty string, so this text box's help text and title are
			    // both empty.
			    var __value = new StringValueWrapper("");
			    
			    _txtFileToDisplayName = new MVCViewTextBox("Community.Advertising.AdInstanceDisplay.txtFileToDisplayName");
				_txtFileToDisplayName.Controller = this;
				_txtFileToDisplayName.Id = "txtFileToDisplayName";
				_txtFileToDisplayName.Name = "txtFileToDisplayName";				
				// The lambda reads Model.FileToDisplayName each time it is invoked, whereas Value
				// below is assigned once during initialization.
				_txtFileToDisplayName.ValueNode = () => Model.FileToDisplayName;
				// The box is disabled, so the file name is shown for display rather than edited
				// here.
				_txtFileToDisplayName.IsEnabled = false;
			    _txtFileToDisplayName.ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell;
				_txtFileToDisplayName.HelpText = __value;
				_txtFileToDisplayName.Title = __value;
				_txtFileToDisplayName.Value = Model.FileToDisplayName;

				// The node is stamped only when it exists and is enabled. The identifier's Name
				// matches the text box Name, which links the model node to this element.
				if (!(Model.FileToDisplayName is null) &&Model.FileToDisplayName.IsEnabled)
				{
					var __identifier = new MVCViewElementNodeIdentifier(Model.FileToDisplayName);
					__identifier.Name = "txtFileToDisplayName";
					Model.FileToDisplayName.NodeId = __identifier;
				}
            }
		}
		

		#endregion

		#region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationFileToDisplayRowValidation

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationFileToDisplayRowValidation' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowValidationElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation is null)
            {
                // This validation cell has no CssClass and no children, unlike the content row's
                // validation cell.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation = new MVCViewTableCell() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow_tdValidation" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow
                };
                
            }
		}

		

		#endregion

		#region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRow

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRow' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowElement()
		{
			// The row is created with an empty Cells collection first, so its cell initializers
			// can read it as their parent and the Adds below have a target.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow is null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow = new MVCViewTableRow() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation
                	, Cells = new MVCViewTableCellCollection()
                };
                
                // Each cell is initialized and then added, in the order label, field, validation;
                // the collection keeps that order.
                InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentLabelCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell);
            	InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell);
            	InitializeInstanceInformationAreaP2GenInstanceInformationContentRowValidationElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation);}
		}

        #region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRowContentLabelCell

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRowContentLabelCell' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentLabelCellElement()
		{
			// Same guard as the other cells: a second call leaves the existing label cell and its
			// child untouched.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell is null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell = new MVCViewTableCell() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow_tdContentLabelCell" 
                	, CssClass = "Label" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow
                };
                
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                InitializeContentLabelElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell.ChildElements.Add(_spnContentLabel);
                
            }
		}

		
		/// <summary>
		/// Inits the 'ContentLabel' element.
		/// </summary>
		public virtual void InitializeContentLabelElement()
		{
			
			if (_spnContentLabel is null)
			{
                // The caption is shared by HelpText, Title and Text, as with the file-to-display
                // label.
                var __value = new StringValueWrapper("Content");
				_spnContentLabel = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnContentLabel") {
					Controller = this, 
					Id = "spnContentLabel" 
					, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell
					, HelpText = __value
					, Title = __value
					, Text = __value
				};
				
				// As with the file label, format values become {Type, Value} objects, with missing
				// values replaced by empty strings, and are serialized into data-sentencevalues.
				if (_spnContentLabel.Text is StringFormatValueWrapper)
				{
					var __values = new List<object>();
					var __control = _spnContentLabel.Text as StringFormatValueWrapper;
				
					foreach (var v in __control.Values)
					{
						__values.Add(new
						{
							Type = string.Empty, 
							Value = ((IValueWrapper)v).HasValue ? v.Value : string.Empty
						});
					}
				
					_spnContentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(__values);
				}
			}
		}
			

		#endregion

		#region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRowContentCell

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRowContentCell' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowContentCellElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell is null)
            {
                // The field cell must be created before InitializeContentGenElement runs, since
                // the text box copies this field as its parent.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell = new MVCViewTableCell() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow_tdContentCell" 
                	, CssClass = "Field" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow
                };
                
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                InitializeContentGenElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell.ChildElements.Add(_txtContentGen);
                
            }
		}

		
		/// <summary>
		/// Inits the 'ContentGen' element.
		/// </summary>
		public virtual void InitializeContentGenElement()
		{
			if (_txtContentGen is null)
            {
			    var __value = new StringValueWrapper("");
			    
			    // Unlike the file name box, this text box is not disabled here, and it has a
			    // length limit.
			    _txtContentGen = new MVCViewTextBox("Community.Advertising.AdInstanceDisplay.txtContentGen");
				_txtContentGen.Controller = this;
				_txtContentGen.Id = "txtContentGen";
				_txtContentGen.Name = "txtContentGen";				
				// The lambda re-reads the current instance's content every time it is called;
				// Value below is assigned once from the same path.
				_txtContentGen.ValueNode = () => Model.CurrentInstance.Value.Content;
			    _txtContentGen.ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell;
				_txtContentGen.HelpText = __value;
				_txtContentGen.Title = __value;
				_txtContentGen.Value = Model.CurrentInstance.Value.Content;

				// The 500-character limit is applied whatever the model holds.
				_txtContentGen.MaxLength = 500;
				// HasValue is checked before the content node is stamped. The node also has to be
				// non-null and enabled, and the identifier then gets the text box name.
				if (Model.CurrentInstance.HasValue && !(Model.CurrentInstance.Value.Content is null) &&Model.CurrentInstance.Value.Content.IsEnabled)
				{
					var __identifier = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.Content);
					__identifier.Name = "txtContentGen";
					Model.CurrentInstance.Value.Content.NodeId = __identifier;
				}
            }
		}
		

		#endregion

		#region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRowValidation

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationContentRowValidation' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowValidationElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation is null)
            {
                // This validation cell has the Validation class and hosts the content help text
                // element.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation = new MVCViewTableCell() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow_tdValidation" 
                	, CssClass = "Validation" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow
                };
                
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				

                // The help text is built after the cell exists so that its ParentElement refers to
                // this cell.
                InitializeContentHelpTextElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation.ChildElements.Add(_helpContentHelpText);
                
            }
		}

		
		/// <summary>
		/// Inits the 'ContentHelpText' element.
		/// </summary>
		public virtual void InitializeContentHelpTextElement()
		{
			if (_helpContentHelpText is null)
			{
                // The help element starts with an empty text wrapper, so it shows nothing until
                // its Text is replaced.
                _helpContentHelpText = new MVCViewHelpText() {Controller = this,
					Id = "helpContentHelpText" 
					, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation
					, Text = new StringValueWrapper(string.Empty)
				};
			}
		}
			

		#endregion

		#endregion

		#region AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationTargetURLRow

        /// <summary>
		/// Inits the 'AdInstanceDisplay.InstanceInformationAreaP2GenInstanceInformationTargetURLRow' region.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowElement()
		{
			// Same guard as the content row; the row object is created once and then reused.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow is null)
            {
                // The parent is the table field, so the table has to be initialized before this
                // row for the row to have a parent.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow = new MVCViewTableRow() {Controller = this, 
                	Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow" 
                	, ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation
                	, Cells = new MVCViewTableCellCollection()
                };
                
                // The target URL cells are initialized and added in the same label, field,
                // validation order as the content row, each after the row exists so it can take
                // the row as its parent.
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLLabelCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell);
            	InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell);
            	InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowValidationElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation);}
		}

		#endregion
    
		#endregion
    }
}
