/*
 * Builds the view elements for the publicity part of an amendment settings form: a yes/no radio
 * group bound to the amendment's OnlyPublicity node, a help-text span, a validation cell, and a
 * table row for the awarded supplier with its label and field cells. Each Initialize method builds
 * its element only while its backing field is still null, then registers it with
 * AddViewElementInstance under a fixed key, so later calls reuse that instance. Container methods
 * create themselves before calling their children's Initialize methods, so each child reads an
 * already assigned parent field when it sets ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the only publicity options a element.
        /// </summary>
        public virtual void InitializeOnlyPublicityOptionsAElement()
        {
            // The null guard makes this idempotent: a second call neither rebuilds the group nor
            // registers it twice.
            if (_rdbgOnlyPublicityOptionsA == null)
            {
                // One empty wrapper instance serves as both help text and title, so the group
                // shows no tooltip text of its own.
                var labelText = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound node is looked up from Model each time it is
                // read. ParentElement takes whatever _divOnlyPublicityOptionsDivA holds right now,
                // so a group built before that container keeps a null parent.
                _rdbgOnlyPublicityOptionsA = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlyPublicityOptionsAFalseText")
                {
                    Controller = this,
                    Id = @"rdbgOnlyPublicityOptionsA",
                    Name = @"rdbgOnlyPublicityOptionsA",
    
                    ValueNode = () => Model.CurrentAmendment.Value.OnlyPublicity,
                    ParentElement = _divOnlyPublicityOptionsDivA, 
                    HelpText = labelText, 
                    Title = labelText,
                };
                // Each click sends the group's current value to OnlyPublicityAmendmentChanged as
                // an Ajax GET and blocks the form while the request runs.
                _rdbgOnlyPublicityOptionsA.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = CONTROLLER_NAME, 
                    ActionName = "OnlyPublicityAmendmentChanged",
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get,
                    Arguments =
                    {
                        new MVCViewArgument
                        {
                            // The value is sent under the name "value". It is read through a
                            // lambda when the trigger fires and is URI-encoded before sending.
                            Name = @"value",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _rdbgOnlyPublicityOptionsA,
                                AddEncodeUri = true, 
                            }
                        }
                    }
                });
                

                // Unlike the ValueNode lambda, this reads OnlyPublicity once, at build time. It
                // supplies the "Yes"/"No" texts and their resource keys for the true and false
                // items.
                _rdbgOnlyPublicityOptionsA.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlyPublicityOptionsA, Model.CurrentAmendment.Value.OnlyPublicity, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlyPublicityOptionsATrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlyPublicityOptionsAFalseText");

                //Node identification
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.OnlyPublicity != null && Model.CurrentAmendment.Value.OnlyPublicity.IsEnabled)
                {
                    // The node gets an identifier only when the amendment exists and the node is
                    // present and enabled. A disabled or missing node keeps whatever NodeId it
                    // already had.
                    var identifier = new MVCViewElementNodeIdentifier((Model.CurrentAmendment.Value.OnlyPublicity));
                    identifier.Name = @"rdbgOnlyPublicityOptionsA";
      
                    // Storing the identifier on the model node links that node back to this
                    // element's name.
                    Model.CurrentAmendment.Value.OnlyPublicity.NodeId = identifier;
                }

                // Applies the service action configuration stored under the key of the click
                // action to this element.
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.OnlyPublicityAmendmentChanged" }, _rdbgOnlyPublicityOptionsA);
                // Registration happens last, after the trigger, item creator and identifier are
                // attached.
                AddViewElementInstance(@"OnlyPublicityOptionsA", _rdbgOnlyPublicityOptionsA);
            }
        }

        /// <summary>
        /// Initializes the only publicity help text a element.
        /// </summary>
        public virtual void InitializeOnlyPublicityHelpTextAElement()
        {
            // Same build-once guard as the other Initialize methods.
            if (_spnOnlyPublicityHelpTextA == null)
            {
                // The same wrapper serves as text, help text and title, so all three show the same
                // sentence.
                var labelText = new StringValueWrapper(@"In accordance with Article 53 of Law 2195 of 2022, state entities under the special regime must publish their contractual activity in RENSATO II. Through this module they will be able to manage their processes in an advertising or transactional manner.");
                
                // The span takes 70% of the width and is displayed inline-block inside the second
                // cell of the only-publicity row.
                _spnOnlyPublicityHelpTextA = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnOnlyPublicityHelpTextA")
                {
                    Controller = this, 
                    Id = @"spnOnlyPublicityHelpTextA",
                    CssClass = @"DisplayInlineBlock",
                    Width = new Unit("70%"),
                    ParentElement = _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell2,
                    HelpText = labelText, 
                    Title = labelText, 
                    Text = labelText
                };

                // Only a format wrapper carries substitution values. A plain string wrapper skips
                // the attribute.
                if (_spnOnlyPublicityHelpTextA.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formatedValues = _spnOnlyPublicityHelpTextA.Text as StringFormatValueWrapper;
      
                    foreach (var formatedValue in formatedValues.Values)
                    {
                        // Each entry gets an empty Id. A value that has none becomes an empty
                        // string, so the list keeps one entry per format value, in the same order.
                        list.Add(new { Id = string.Empty, Value = formatedValue.HasValue ? formatedValue.Value : string.Empty });
                    }

                    // The list is serialized as JSON into data-sentencevalues, where the page can
                    // read it.
                    _spnOnlyPublicityHelpTextA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                
                AddViewElementInstance(@"OnlyPublicityHelpTextA", _spnOnlyPublicityHelpTextA);
            }
        }

        /// <summary>
        /// Initializes the publicity field a publicity table a only publicity row a Cell 4 element.
        /// </summary>
        public virtual void InitializePublicityFieldAPublicityTableAOnlyPublicityRowACell4Element()
        {
            // Build-once guard. The cell gets no child elements here.
            if (_fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell4 == null)
            {
                // The cell carries the "Validation" CSS class and hangs under the only-publicity
                // row.
                _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell4 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"fdsPublicityFieldA_tblPublicityTableA_trOnlyPublicityRowA_tdCell4",
                    CssClass = @"Validation", 
                    ParentElement = _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowA,
                };

                // Registered under a key that spells out the full path from the fieldset to the
                // cell.
                AddViewElementInstance(@"PublicityFieldAPublicityTableAOnlyPublicityRowACell4", _fdsPublicityFieldATblPublicityTableATrOnlyPublicityRowATdCell4);
            }
        }

        /// <summary>
        /// Initializes the awarded company row a element.
        /// </summary>
        public virtual void InitializeAwardedCompanyRowAElement()
        {
            // Build-once guard for the row and, through it, its three cells.
            if (_trAwardedCompanyRowA == null)
            {
                // Visibility is a delegate, so it is worked out again on each read. For example,
                // if the awarded company code is visible and OnlyPublicity holds true, the row
                // shows. If OnlyPublicity holds false or has no value, it is hidden, and the
                // HasValue check stops evaluation before the inner value is read.
                _trAwardedCompanyRowA = new MVCViewTableRow(null)
                {
                    Controller = this, Id = @"trAwardedCompanyRowA",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    Model.CurrentAmendment.Value.AwardedCompanyCode.IsVisible && Model.CurrentAmendment.Value.OnlyPublicity.HasValue && Model.CurrentAmendment.Value.OnlyPublicity.Value.Value),
                    
                    ParentElement = _fdsPublicityFieldATblPublicityTableA,
                };


                //Cells
                _trAwardedCompanyRowA.Cells = new MVCViewTableCellCollection();
          
                // The row field is already assigned at this point, so the cell picks it up as its
                // ParentElement.
                InitializeAwardedCompanyRowACell1Element();
                    // Each cell is added after its initializer runs, so the field is filled in,
                    // even when it was built earlier.
                    _trAwardedCompanyRowA.Cells.Add(_trAwardedCompanyRowATdCell1);
            
                // Call order sets cell order: label cell, then field cell, then the third cell.
                InitializeAwardedCompanyRowACell2Element();
                    _trAwardedCompanyRowA.Cells.Add(_trAwardedCompanyRowATdCell2);
            
                InitializeAwardedCompanyRowACell3Element();
                    _trAwardedCompanyRowA.Cells.Add(_trAwardedCompanyRowATdCell3);
            
                // The row is registered only after all three cells have been attached.
                AddViewElementInstance(@"AwardedCompanyRowA", _trAwardedCompanyRowA);
            }
        }

        /// <summary>
        /// Initializes the awarded company row a Cell 1 element.
        /// </summary>
        public virtual void InitializeAwardedCompanyRowACell1Element()
        {
            // Build-once guard. If this runs before the row exists, the cell keeps a null
            // ParentElement.
            if (_trAwardedCompanyRowATdCell1 == null)
            {
                _trAwardedCompanyRowATdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"trAwardedCompanyRowA_tdCell1",
                    CssClass = @"Label", 
                    ParentElement = _trAwardedCompanyRowA,
                };

                //Child elements
                _trAwardedCompanyRowATdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label is built after the cell field is set, so it gets this cell as its
                // parent.
                InitializeAwardedCompanyLabelAElement();
                    _trAwardedCompanyRowATdCell1.ChildElements.Add(_lblAwardedCompanyLabelA);
            
                AddViewElementInstance(@"AwardedCompanyRowACell1", _trAwardedCompanyRowATdCell1);
            }
        }

        /// <summary>
        /// Initializes the awarded company label a element.
        /// </summary>
        public virtual void InitializeAwardedCompanyLabelAElement()
        {
            if (_lblAwardedCompanyLabelA == null)
            {
                // One wrapper serves as text, help text and title for the label.
                var labelText = new StringValueWrapper(@"Awarded Supplier");
                _lblAwardedCompanyLabelA = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAwardedCompanyLabelA")
                {
                    Controller = this, 
                    Id = @"lblAwardedCompanyLabelA", 
                    ParentElement = _trAwardedCompanyRowATdCell1,
                    HelpText = labelText, 
                    Title = labelText, 
                    Text = labelText
                };

                // Same substitution-value handling as for the help-text span: only a format
                // wrapper produces the data-sentencevalues attribute.
                if (_lblAwardedCompanyLabelA.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formatedValues = _lblAwardedCompanyLabelA.Text as StringFormatValueWrapper;
      
                    foreach (var formatedValue in formatedValues.Values)
                    {
                        list.Add(new { Id = string.Empty, Value = formatedValue.HasValue ? formatedValue.Value : string.Empty });
                    }

                    _lblAwardedCompanyLabelA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
      
                // Registered after any attribute has been set, so the stored instance is complete.
                AddViewElementInstance(@"AwardedCompanyLabelA", _lblAwardedCompanyLabelA);
            }
        }

        /// <summary>
        /// Initializes the awarded company row a Cell 2 element.
        /// </summary>
        public virtual void InitializeAwardedCompanyRowACell2Element()
        {
            // Build-once guard for the field cell, which carries the "Field" CSS class.
            if (_trAwardedCompanyRowATdCell2 == null)
            {
                _trAwardedCompanyRowATdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = @"trAwardedCompanyRowA_tdCell2",
                    CssClass = @"Field", 
                    ParentElement = _trAwardedCompanyRowA,
                };

                //Child elements
                _trAwardedCompanyRowATdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Builds the awarded company element before adding it, so the collection gets the
                // instance this cell's initializer leaves in _lkpAwardedCompanyA.
                InitializeAwardedCompanyAElement();
                    _trAwardedCompanyRowATdCell2.ChildElements.Add(_lkpAwardedCompanyA);
            
                AddViewElementInstance(@"AwardedCompanyRowACell2", _trAwardedCompanyRowATdCell2);
            }
        }
    }
}
