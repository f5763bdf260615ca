/*
 * Builds, on demand, the view elements for two rows of the procedure edit page: a Yes/No radio
 * group asking whether samples are required, and a second row asking when sample submission will
 * be required. The second row is visible only when the first answer is true. Each Initialize
 * method creates its element only while the backing field is still null. It then sets the
 * element's parent, calls the initializers of its children, adds the children to the element's
 * collection, and registers the element with AddViewElementInstance. A parent is always assigned
 * to its field before its child initializer runs, so each child's ParentElement picks up the new
 * container rather than null.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using Fenlalio.CommonLibrary.Ui;
using System.Web.Configuration;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller that is responsible for the Procedure Edit page.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
      
      /// <summary>
      /// Gets or sets the RequireSubmissionOfSamplesLabelCell instance.
      /// </summary>
      protected MVCViewTableCell _tdRequireSubmissionOfSamplesLabelCell;
      
      /// <summary>
      /// Gets or sets the RequireSubmissionOfSamplesLabel instance.
      /// </summary>
      protected MVCViewLabel _lblRequireSubmissionOfSamplesLabel;
      
      /// <summary>
      /// Gets or sets the RequireSubmissionOfSamplesFieldCell instance.
      /// </summary>
      protected MVCViewTableCell _tdRequireSubmissionOfSamplesFieldCell;
      
      /// <summary>
      /// Gets or sets the RequireSubmissionOfSamplesField instance.
      /// </summary>
      protected MVCViewRadioButtonGroup _rdbgRequireSubmissionOfSamplesField;
      
      /// <summary>
      /// Gets or sets the RequireSubmissionOfSamplesRowCell3 instance.
      /// </summary>
      protected MVCViewTableCell _trRequireSubmissionOfSamplesRowTdCell3;
      
      /// <summary>
      /// Gets or sets the WhenWillSampleSubmissionBeRequiredLabelCell instance.
      /// </summary>
      protected MVCViewTableCell _tdWhenWillSampleSubmissionBeRequiredLabelCell;
      
      /// <summary>
      /// Gets or sets the WhenWillSampleSubmissionBeRequiredLabel instance.
      /// </summary>
      protected MVCViewLabel _lblWhenWillSampleSubmissionBeRequiredLabel;
      
      /// <summary>
      /// Gets or sets the WhenWillSampleSubmissionBeRequiredFieldCell instance.
      /// </summary>
      protected MVCViewTableCell _tdWhenWillSampleSubmissionBeRequiredFieldCell;
      
      /// <summary>
      /// Gets or sets the WhenWillSampleSubmissionBeRequiredField instance.
      /// </summary>
      protected MVCViewRadioButtonGroup _rdbgWhenWillSampleSubmissionBeRequiredField;
      
      /// <summary>
      /// Gets or sets the WhenWillSampleSubmissionBeRequiredRowCell3 instance.
      /// </summary>
      protected MVCViewTableCell _trWhenWillSampleSubmissionBeRequiredRowTdCell3;
            
      /// <summary>
      /// Initializes the RequireSubmissionOfSamplesLabel instance.
      /// </summary>
      public virtual void InitializeRequireSubmissionOfSamplesLabelElement()
      {
          // The null check makes repeated calls harmless: later calls keep the first label and do
          // not register it a second time.
          if((this._lblRequireSubmissionOfSamplesLabel == null))
          {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed text; the string passed to the MVCViewLabel constructor is a
                // separate key.
                IValueWrapper<string> l_wrapper = new StringValueWrapper("Samples required:");
                this._lblRequireSubmissionOfSamplesLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRequireSubmissionOfSamplesLabel")
                {
                    Controller = this,
                    Id = "lblRequireSubmissionOfSamplesLabel",
                    ParentElement = this._tdRequireSubmissionOfSamplesLabelCell,
                    HelpText = l_wrapper,
                    Title = l_wrapper,
                    AssociatedElementId = "rdbgRequireSubmissionOfSamplesField",
                    Text = l_wrapper,
                };
                // This runs only when the label text is a format wrapper; with a plain
                // StringValueWrapper the data-sentencevalues attribute is never set.
                if((this._lblRequireSubmissionOfSamplesLabel.Text is StringFormatValueWrapper))
                {
                    // Each inner value becomes a name/value pair with an empty name, in the
                    // wrapper's order.
                    var l_values = new List<object>();
                    var l_textWrapper = this._lblRequireSubmissionOfSamplesLabel.Text as StringFormatValueWrapper;
                    // For example, inner values "5" and a missing one yield
                    // [{name:"",value:"5"},{name:"",value:""}], because a missing value is
                    // replaced by an empty string.
                    foreach (var l_innerWrapper in l_textWrapper.Values)
                    {
                        l_values.Add(new {
                            name = string.Empty,
                            value = l_innerWrapper.HasValue ? l_innerWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized into an HTML attribute so the rendered label carries
                    // the values its sentence was formatted with.
                    this._lblRequireSubmissionOfSamplesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_values);
                }
                // The key used here is the one under which this label is registered among the
                // controller's view element instances.
                this.AddViewElementInstance("RequireSubmissionOfSamplesLabel", this._lblRequireSubmissionOfSamplesLabel);
          }
      }
      
      /// <summary>
      /// Initializes the RequireSubmissionOfSamplesFieldCell instance.
      /// </summary>
      public virtual void InitializeRequireSubmissionOfSamplesFieldCellElement()
      {
          // Guarded like the other initializers, so building the field cell twice neither replaces
          // it nor re-registers its children.
          if((this._tdRequireSubmissionOfSamplesFieldCell == null))
          {
                // The "Field" CSS class marks this as the middle cell of the row; it hangs under
                // the RequireSubmissionOfSamples row field.
                this._tdRequireSubmissionOfSamplesFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdRequireSubmissionOfSamplesFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trRequireSubmissionOfSamplesRow,
                };
                // The collection must exist before the Add below, which otherwise has nothing to
                // add into.
                this._tdRequireSubmissionOfSamplesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is already stored in its field at this point, so the radio group
                // created here gets this cell as its ParentElement.
                this.InitializeRequireSubmissionOfSamplesFieldElement();
                // If the radio group field were already set, the initializer skips creation and
                // the existing instance is added here.
                this._tdRequireSubmissionOfSamplesFieldCell.ChildElements.Add(this._rdbgRequireSubmissionOfSamplesField);
                this.AddViewElementInstance("RequireSubmissionOfSamplesFieldCell", this._tdRequireSubmissionOfSamplesFieldCell);
          }
      }
      
      /// <summary>
      /// Initializes the RequireSubmissionOfSamplesField instance.
      /// </summary>
      public virtual void InitializeRequireSubmissionOfSamplesFieldElement()
      {
          // Creates the radio group only once; it reads the current request model, so
          // Model.CurrentRequest must hold a request when this runs.
          if((this._rdbgRequireSubmissionOfSamplesField == null))
          {
                // The empty wrapper gives the radio group an empty help text and title.
                IValueWrapper<string> l_wrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the model property is looked up each time the group
                // reads its value, not captured now.
                this._rdbgRequireSubmissionOfSamplesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgRequireSubmissionOfSamplesFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgRequireSubmissionOfSamplesField",
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples,
                    ParentElement = this._tdRequireSubmissionOfSamplesFieldCell,
                    HelpText = l_wrapper,
                    Title = l_wrapper,
                    Name = "rdbgRequireSubmissionOfSamplesField",
                    AssociatedLabel = this._lblRequireSubmissionOfSamplesLabel,
                };
                // A click posts back over AJAX to RequireSubmissionOfSamplesChanged on this
                // controller, submitting the form and blocking it until the call returns.
                this._rdbgRequireSubmissionOfSamplesField.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RequireSubmissionOfSamplesChanged",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Unlike ValueNode, this reads the RequireSubmissionOfSamples property immediately
                // and builds the Yes and No items from it, each with its own text key.
                this._rdbgRequireSubmissionOfSamplesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRequireSubmissionOfSamplesField, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgRequireSubmissionOfSamplesFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgRequireSubmissionOfSamplesFieldFalseText");
                // The node identifier is attached only if a request is present, the property is
                // not null and it is enabled; otherwise NodeId is left as it was.
                if(((this.Model.CurrentRequest.HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples, null))) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples.IsEnabled))
                {
                    // The identifier links the model node back to this control by its name, its
                    // label text and the label's sentence key.
                    var l_modelIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples);
                    l_modelIdentifier.Name = "rdbgRequireSubmissionOfSamplesField";
                    // This label text repeats the label element's fixed text; changing one does
                    // not change the other.
                    l_modelIdentifier.Label = new StringValueWrapper("Samples required:");
                    l_modelIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblRequireSubmissionOfSamplesLabel");
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples.NodeId = l_modelIdentifier;
                }
                // The group is passed to GetServiceActionConfiguration together with the action
                // key of its change handler.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.RequireSubmissionOfSamplesChanged"}, this._rdbgRequireSubmissionOfSamplesField);
                // Registration happens last, after the triggers, items and node identifier are in
                // place.
                this.AddViewElementInstance("RequireSubmissionOfSamplesField", this._rdbgRequireSubmissionOfSamplesField);
          }
      }
      
      /// <summary>
      /// Initializes the RequireSubmissionOfSamplesRowCell3 instance.
      /// </summary>
      public virtual void InitializeRequireSubmissionOfSamplesRowCell3Element()
      {
          // The third cell, with the "Validation" CSS class, gets no child elements here.
          if((this._trRequireSubmissionOfSamplesRowTdCell3 == null))
          {
                this._trRequireSubmissionOfSamplesRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRequireSubmissionOfSamplesRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trRequireSubmissionOfSamplesRow,
                };
                // It is registered under the RequireSubmissionOfSamplesRowCell3 key, while its
                // element Id uses the row-based form trRequireSubmissionOfSamplesRow_tdCell3.
                this.AddViewElementInstance("RequireSubmissionOfSamplesRowCell3", this._trRequireSubmissionOfSamplesRowTdCell3);
          }
      }
      
      /// <summary>
      /// Initializes the WhenWillSampleSubmissionBeRequiredRow instance.
      /// </summary>
      public virtual void InitializeWhenWillSampleSubmissionBeRequiredRowElement()
      {
          // Builds the dependent row once; its visibility is worked out from the model each time
          // it is read.
          if((this._trWhenWillSampleSubmissionBeRequiredRow == null))
          {
                this._trWhenWillSampleSubmissionBeRequiredRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trWhenWillSampleSubmissionBeRequiredRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).RequireSubmissionOfSamples.Value.Value),
                    ParentElement = this._tblBiddingRulesTable,
                };
                // Cells are added in the order label, field, validation, which sets their column
                // order.
                this._trWhenWillSampleSubmissionBeRequiredRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its Add, because it is what fills the
                // field being added; the row is already stored, so each cell gets it as its
                // parent.
                this.InitializeWhenWillSampleSubmissionBeRequiredLabelCellElement();
                this._trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(this._tdWhenWillSampleSubmissionBeRequiredLabelCell);
                this.InitializeWhenWillSampleSubmissionBeRequiredFieldCellElement();
                this._trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(this._tdWhenWillSampleSubmissionBeRequiredFieldCell);
                this.InitializeWhenWillSampleSubmissionBeRequiredRowCell3Element();
                this._trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(this._trWhenWillSampleSubmissionBeRequiredRowTdCell3);
                this.AddViewElementInstance("WhenWillSampleSubmissionBeRequiredRow", this._trWhenWillSampleSubmissionBeRequiredRow);
          }
      }
      
      /// <summary>
      /// Initializes the WhenWillSampleSubmissionBeRequiredLabelCell instance.
      /// </summary>
      public virtual void InitializeWhenWillSampleSubmissionBeRequiredLabelCellElement()
      {
          // The label cell is created once and hangs under the dependent row, so it is hidden
          // whenever that row is.
          if((this._tdWhenWillSampleSubmissionBeRequiredLabelCell == null))
          {
                this._tdWhenWillSampleSubmissionBeRequiredLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdWhenWillSampleSubmissionBeRequiredLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trWhenWillSampleSubmissionBeRequiredRow,
                };
                // The collection is created before the label initializer so that the Add after it
                // has a target.
                this._tdWhenWillSampleSubmissionBeRequiredLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Because the cell is already assigned, the label gets this cell as its
                // ParentElement.
                this.InitializeWhenWillSampleSubmissionBeRequiredLabelElement();
                this._tdWhenWillSampleSubmissionBeRequiredLabelCell.ChildElements.Add(this._lblWhenWillSampleSubmissionBeRequiredLabel);
                this.AddViewElementInstance("WhenWillSampleSubmissionBeRequiredLabelCell", this._tdWhenWillSampleSubmissionBeRequiredLabelCell);
          }
      }
      
      /// <summary>
      /// Initializes the WhenWillSampleSubmissionBeRequiredLabel instance.
      /// </summary>
      public virtual void InitializeWhenWillSampleSubmissionBeRequiredLabelElement()
      {
          // The same one-time pattern as the first label, with its own fixed text and sentence
          // key.
          if((this._lblWhenWillSampleSubmissionBeRequiredLabel == null))
          {
                // One wrapper instance is shared by HelpText, Title and Text.
                IValueWrapper<string> l_wrapper = new StringValueWrapper("When will sample submission be required?");
                this._lblWhenWillSampleSubmissionBeRequiredLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblWhenWillSampleSubmissionBeRequiredLabel")
                {
                    Controller = this,
                    Id = "lblWhenWillSampleSubmissionBeRequiredLabel",
                    ParentElement = this._tdWhenWillSampleSubmissionBeRequiredLabelCell,
                    HelpText = l_wrapper,
                    Title = l_wrapper,
                    AssociatedElementId = "rdbgWhenWillSampleSubmissionBeRequiredField",
                    Text = l_wrapper,
                };
                // As with the first label, sentence values are written only when the text is a
                // format wrapper.
                if((this._lblWhenWillSampleSubmissionBeRequiredLabel.Text is StringFormatValueWrapper))
                {
                    var l_values = new List<object>();
                    var l_textWrapper = this._lblWhenWillSampleSubmissionBeRequiredLabel.Text as StringFormatValueWrapper;
                    foreach (var l_innerWrapper in l_textWrapper.Values)
                    {
                        // Missing inner values become empty strings, and every name is empty.
                        l_values.Add(new {
                            name = string.Empty,
                            value = l_innerWrapper.HasValue ? l_innerWrapper.Value : string.Empty
                        });
                    }
                    // The serialized pairs end up in the label's data-sentencevalues attribute.
                    this._lblWhenWillSampleSubmissionBeRequiredLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_values);
                }
                // The label is registered after its attributes are set.
                this.AddViewElementInstance("WhenWillSampleSubmissionBeRequiredLabel", this._lblWhenWillSampleSubmissionBeRequiredLabel);
          }
      }
      
      /// <summary>
      /// Initializes the WhenWillSampleSubmissionBeRequiredFieldCell instance.
      /// </summary>
      public virtual void InitializeWhenWillSampleSubmissionBeRequiredFieldCellElement()
      {
          // The field cell for the timing question is created once, under the dependent row.
          if((this._tdWhenWillSampleSubmissionBeRequiredFieldCell == null))
          {
                // The "Field" CSS class matches the middle cell of the first row.
                this._tdWhenWillSampleSubmissionBeRequiredFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdWhenWillSampleSubmissionBeRequiredFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trWhenWillSampleSubmissionBeRequiredRow,
                };
                // The collection must exist before the radio group is added to it.
                this._tdWhenWillSampleSubmissionBeRequiredFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This initializer fills the timing radio group field; the cell is already stored,
                // so the group can take it as its parent.
                this.InitializeWhenWillSampleSubmissionBeRequiredFieldElement();
                // Whatever the field holds after the call is added, including an instance created
                // earlier.
                this._tdWhenWillSampleSubmissionBeRequiredFieldCell.ChildElements.Add(this._rdbgWhenWillSampleSubmissionBeRequiredField);
                // Registration follows the Add, so the registered cell already contains its radio
                // group.
                this.AddViewElementInstance("WhenWillSampleSubmissionBeRequiredFieldCell", this._tdWhenWillSampleSubmissionBeRequiredFieldCell);
          }
      }
    }
}
