/*
 * Builds part of the user edit form's view tree on demand: each Initialize method creates its
 * element only while the backing field is null, sets Controller and ParentElement, then calls the
 * initializers of its children and adds the resulting fields to its child or cell collection. The
 * settings fieldset holds a table with two rows: row 0 has a label cell, a checkbox cell and a
 * validation cell, and row 1 has one cell spanning three columns that holds _divSettings. The
 * security answer text box and the use-default checkbox are bound to properties of
 * Model.CurrentUser, and each gets a node identifier when that property is present and enabled.
 * ParentElement is read from the parent's field when the child is created, so a parent must be
 * initialized before its children or the child is built with a null parent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Controller base.
    /// </summary>
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
		/// <summary>
		/// Initializes txtSecurityAnswer element instance.
		/// </summary>
        public virtual void InitializetxtSecurityAnswerElement()
		{
			// A new empty wrapper is created on every call, even when the element already exists;
			// HelpText and Title below share this one instance.
			StringValueWrapper tempEmptySentence = new StringValueWrapper("");
		// The null check makes repeated calls harmless: later calls keep the first instance and do
		// not rebind its value, label or node identifier.
		if (this._txttxtSecurityAnswer == null)
		{
			// ValueNode is a lambda read whenever the framework evaluates it, while Value captures
			// the property once at construction; both read CurrentUser.Value without the HasValue
			// check used below, so CurrentUser must already hold a value when this block runs.
			this._txttxtSecurityAnswer 
				= new MVCViewTextBox("Community.Users.UserEdit.txttxtSecurityAnswer")
				{ 
					Controller = this,
					Id = "txttxtSecurityAnswer",
					Name = "txttxtSecurityAnswer",
					ValueNode = () => this.Model.CurrentUser.Value.SecurityAnswer,
					 ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2,
					HelpText = tempEmptySentence,
                    Title = tempEmptySentence,
					 Value = this.Model.CurrentUser.Value.SecurityAnswer,
					 MaxLength = 200,
				};
			// This stores whatever _lbltxtSecurityAnswerLabel holds now, so the label must be
			// initialized first or the text box keeps a null label.
			_txttxtSecurityAnswer.AssociatedLabel = _lbltxtSecurityAnswerLabel;
            // A node identifier is attached only when the user exists and the property is non-null
            // and enabled; a disabled property keeps whatever NodeId it already had.
            if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.SecurityAnswer != null && this.Model.CurrentUser.Value.SecurityAnswer.IsEnabled)
            {
                // The node's Name matches the text box Name and its SentenceCode matches the code
                // passed to the text box constructor, which links the model property back to this
                // element.
                var tempTreeNode = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.SecurityAnswer);
                tempTreeNode.Name = "txttxtSecurityAnswer";

                // The English label is a literal wrapper, stored with the sentence code on the
                // node.
                tempTreeNode.Label = new StringValueWrapper("Security Answer");
                tempTreeNode.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txttxtSecurityAnswer");

                // Assigning NodeId on the model property is what makes the association visible to
                // code that walks the model rather than the view tree.
                this.Model.CurrentUser.Value.SecurityAnswer.NodeId = tempTreeNode;
            }
		}
        }

		/// <summary>
		/// Initializescell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell3 element instance.
		/// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell3Element()
		{
		// This validation cell gets no children here, so it renders empty unless other code fills
		// it.
		if (this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell3 == null)
		{
			this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell3 
				= new MVCViewTableCell
				{ 
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow4_tdCell3",
					CssClass = "Validation",
					 ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4,
				};
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSet element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetElement()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSet == null)
		{
			this._tdcell1234FdsSettingsSectionFieldSet 
				= new MVCViewFieldSet
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet",
					SentenceCode = "Community.Users.UserEdit.swSettingsSection",
					 ParentElement = _tdcell1234,
				};

			// The legend is a fixed English literal, separate from the SentenceCode set above.
			this._tdcell1234FdsSettingsSectionFieldSet.Legend = new StringValueWrapper("Settings");

			// The child collection is created only inside the null block, so each child is added
			// once per element lifetime and never duplicated by repeated calls.
			_tdcell1234FdsSettingsSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
				// The child initializer runs before Add so the field is non-null when added; if
				// the table already exists, its initializer skips creation and the existing
				// instance is added.
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableElement();
			_tdcell1234FdsSettingsSectionFieldSet.ChildElements.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable);
			}
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTable element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableElement()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable == null)
		{
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable 
				= new MVCViewTable
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable",
					CssClass = "Form",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSet,
				};

			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
				// Add order sets the rendered row order: row 0 (label, checkbox, validation) comes
				// before row 1 (settings container).
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Element();
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable.ChildElements.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0);
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow1Element();
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable.ChildElements.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1);
			}
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTableRow0 element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Element()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0 == null)
		{
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0 
				= new MVCViewTableRow
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable_trRow0",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable,
				};

			// Rows keep their cells in a Cells collection rather than ChildElements.
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
			{
				// The three cells are created left to right with CSS classes Label, Field and
				// Validation; cell 1 runs first, so the use-default label exists before the
				// checkbox in cell 2 links to it.
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell1Element();
					_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0.Cells.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1);
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell2Element();
					_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0.Cells.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2);
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell3Element();
					_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0.Cells.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell3);
			}
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell1 element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell1Element()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1 == null)
		{
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1 
				= new MVCViewTableCell
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable_trRow0_tdCell1",
					CssClass = "Label",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0,
				};

			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
				InitializeUseDefaultLabelElement();
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1.ChildElements.Add(_lblUseDefaultLabel);
			}
		}
        }

		/// <summary>
		/// Initializes UseDefaultLabel element instance.
		/// </summary>
        public virtual void InitializeUseDefaultLabelElement()
		{
		if (this._lblUseDefaultLabel == null)
            {
                // The screen code is registered with the controller only when the label is first
                // created.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
        	// AssociatedElementId is the checkbox's Id, tying the label to the checkbox by id as
        	// well as through AssociatedLabel on the checkbox side.
        	this._lblUseDefaultLabel 
				= new MVCViewLabel("Community.Users.UserEdit.chkUseDefault")
				{ 
					Controller = this,
					Id = "lblUseDefaultLabel",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1,
					AssociatedElementId = "chkUseDefault",
				};
			this._lblUseDefaultLabel.Text = new StringValueWrapper("Use my Company Default");
			// The branch runs only if the Text object is a StringFormatValueWrapper at run time;
			// in that case each format value becomes a pair with an empty key, so values "A" and a
			// missing one become [{key, value "A"}, {key, value empty}].
			if (this._lblUseDefaultLabel.Text is StringFormatValueWrapper) {
  			  List<object> list = new List<object>();
  
  			  var wrapper = ((this._lblUseDefaultLabel.Text as StringFormatValueWrapper));
  
                // A value without HasValue is written as an empty string, so the list always has
                // one entry per format value and positions stay aligned.
                foreach(var sentenceValue in wrapper.Values) {
                    list.Add(new {key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
  			  
  			  // Serialize Values
              _lblUseDefaultLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
    		}
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell2 element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell2Element()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2 == null)
		{
			// Field cell that holds the checkbox; its parent is row 0's field, so row 0 must exist
			// first.
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2 
				= new MVCViewTableCell
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable_trRow0_tdCell2",
					CssClass = "Field",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0,
				};

			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
				InitializeUseDefaultElement();
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2.ChildElements.Add(_chkUseDefault);
			}
		}
        }

		/// <summary>
		/// Initializes UseDefault element instance.
		/// </summary>
        public virtual void InitializeUseDefaultElement()
		{
			// Same shared empty wrapper pattern as the text box: created on every call, used for
			// both HelpText and Title.
			StringValueWrapper tempEmptySentence = new StringValueWrapper("");
		if (this._chkUseDefault == null)
		{
			// The checkbox is bound through ValueNode to isCompanyDefaultSettings, read lazily
			// each time the binding is evaluated.
			this._chkUseDefault 
				= new MVCViewCheckBox("Community.Users.UserEdit.chkUseDefault")
				{ 
					Controller = this,
					Id = "chkUseDefault",
					Name = "chkUseDefault",
					ValueNode = () => this.Model.CurrentUser.Value.isCompanyDefaultSettings,
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2,
					HelpText = tempEmptySentence,
                    Title = tempEmptySentence,
				};
			// Links the checkbox to the label created by the row 0 cell 1 initializer; called out
			// of that order, this stores null.
			_chkUseDefault.AssociatedLabel = _lblUseDefaultLabel;
            	// Clicking posts back by Ajax to the HideShow action of this controller and area,
            	// with the form submitted (BypassFormSubmit false) and blocked during the request;
            	// the trigger is added once because it sits inside the null block.
            	_chkUseDefault.OnClick.Add(
				new MVCViewElementPostBackTrigger 
                    { 
                        AreaName = this.AreaName, 
                        ControllerName = this.ControllerName, 
                        BypassFormSubmit = false, 
                        ActionName = "HideShow", 
                        UseAjax = true, 
                        BlockForm = true 
                    }
            );
            // Same guard as the text box: the node identifier is attached only for an existing
            // user whose setting is non-null and enabled.
            if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.isCompanyDefaultSettings != null && this.Model.CurrentUser.Value.isCompanyDefaultSettings.IsEnabled)
            {
                var tempTreeNode = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.isCompanyDefaultSettings);
                tempTreeNode.Name = "chkUseDefault";

                tempTreeNode.Label = new StringValueWrapper("Use my Company Default");
                tempTreeNode.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.chkUseDefault");

                this.Model.CurrentUser.Value.isCompanyDefaultSettings.NodeId = tempTreeNode;
            }
			// The action key passed here matches the HideShow action used by the click trigger,
			// and the checkbox is passed with it.
			this.GetServiceActionConfiguration(new string[]{"UserEdit.HideShow" }, _chkUseDefault);
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell3 element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow0Cell3Element()
		{
		// Validation cell for the checkbox row; no children are added, so it stays empty here.
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell3 == null)
		{
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell3 
				= new MVCViewTableCell
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable_trRow0_tdCell3",
					CssClass = "Validation",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0,
				};
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTableRow1 element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow1Element()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1 == null)
		{
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1 
				= new MVCViewTableRow
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable_trRow1",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable,
				};

			// Row 1 holds a single cell, which spans the three columns of row 0.
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
			{
				Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow1Cell1Element();
					_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1.Cells.Add(_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1);
			}
		}
        }

		/// <summary>
		/// Initializescell1234SettingsSectionFieldSetSettingsSectionTableRow1Cell1 element instance.
		/// </summary>
        public virtual void Initializecell1234SettingsSectionFieldSetSettingsSectionTableRow1Cell1Element()
		{
		if (this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1 == null)
		{
			// ColumnSpan 3 matches the three cells of row 0, so the settings container fills the
			// full table width.
			this._tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1 
				= new MVCViewTableCell
				{ 
					Controller = this,
					Id = "tdcell1234_fdsSettingsSectionFieldSet_tblSettingsSectionTable_trRow1_tdCell1",
					 ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1,
					ColumnSpan = new IntValueWrapper (3),
				};
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			{
				// _divSettings is created here with this cell as its parent and is then added as
				// the cell's only child.
				InitializeSettingsElement();
			_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1.ChildElements.Add(_divSettings);
		_tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper (3);
			}
		}
        }


    }
}
