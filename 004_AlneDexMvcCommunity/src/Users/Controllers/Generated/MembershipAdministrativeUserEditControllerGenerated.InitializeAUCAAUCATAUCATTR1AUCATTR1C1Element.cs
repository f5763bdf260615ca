/*
 * Lazily builds part of the edit page's view element tree. It creates one table cell holding an
 * explanatory label and two line breaks, and a second table row whose single cell holds Add and
 * Remove buttons and the companies grid. Each Initialize method builds its field only while that
 * field is null and sets Controller, Id and ParentElement on it. Container methods first assign
 * their own field, then call each child initializer and add the child field, so children see a
 * non-null parent and repeated calls add nothing twice. The Add button opens a selection modal,
 * and the Remove button posts the grid selection back through Ajax.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Logger;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Shared;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditModel>
    {
                
        /// <summary>
        /// Builds the first row's cell with a column span of 3, then fills it in a fixed order: the
        /// label, the first break, then the second break.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1AUCATTR1C1Element()
        {
            // The null guard makes the method idempotent: a second call leaves the existing cell
            // and its children untouched, so ChildElements never receives duplicates.
            if ((_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 == null))
            {
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1",
                    ParentElement = _divAUCATblAUCATTrAUCATTR1,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // Called only after the cell field is assigned, so the label's ParentElement
                // points at this cell. If the label already exists, its own guard skips creation
                // and the existing instance is added.
                InitializeCompaniesAccessTextElement();
                // Adding after the initializer guarantees the field is non-null, and the order of
                // these Adds is the order of ChildElements.
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements.Add(_lblCompaniesAccessText);
                InitializeAUCAAUCATAUCATTR1AUCATTR1C1SpacerElement();
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements.Add(_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer);
                InitializeAUCAAUCATAUCATTR1AUCATTR1C1Spacer2Element();
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ChildElements.Add(_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2);
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Creates the label that explains company access and uses the current first-row cell field
        /// as its parent.
        /// </summary>
        public virtual void InitializeCompaniesAccessTextElement()
        {
            if ((_lblCompaniesAccessText == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same sentence; the two literals are concatenated into one string.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The selected Companies where this User will be an Administrator.If no Company is select" +
                            "ed, the User will be an Administrator to all.");
                _lblCompaniesAccessText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Users.MembershipAdministrativeUserEdit.lblCompaniesAccessText")
                {
                    Controller = this,
                    Id = "lblCompaniesAccessText",
                    ParentElement = _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // This branch runs only when Text's runtime type is StringFormatValueWrapper; for
                // a plain StringValueWrapper nothing below executes.
                if ((_lblCompaniesAccessText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var wrappers = new System.Collections.Generic.List<object>();
                    var formatText = _lblCompaniesAccessText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty _comment and v set to the
                    // value, or to an empty string when HasValue is false. For example, values "a"
                    // and an unset one give [{_comment:"",v:"a"},{_comment:"",v:""}].
                    foreach (var valueWrapper in formatText.Values)
                    {
                        wrappers.Add(new
                        {
                            _comment = string.Empty,
                            v = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    // The serialized list is stored under data-sentencevalues, replacing any
                    // earlier value for that attribute key.
                    _lblCompaniesAccessText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
            }
        }
        
        /// <summary>
        /// Creates the first line break under the first-row cell, with an Id distinct from the
        /// second break's so both can coexist in the collection.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1AUCATTR1C1SpacerElement()
        {
            if ((_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer == null))
            {
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1_brkSpacer",
                    ParentElement = _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1,
                };
            }
        }
        
        /// <summary>
        /// Same pattern as the first break; only the Id suffix differs.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR1AUCATTR1C1Spacer2Element()
        {
            if ((_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2 == null))
            {
                _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR1_tdAUCATTR1C1_brkSpacer2",
                    ParentElement = _divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1,
                };
            }
        }
        
        /// <summary>
        /// Builds the second row under the table field and gives it exactly one cell.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR2Element()
        {
            if ((_divAUCATblAUCATTrAUCATTR2 == null))
            {
                _divAUCATblAUCATTrAUCATTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR2",
                    ParentElement = _divAUCATblAUCAT,
                };
                // Cells must be created before the cell initializer's result is added at the Add
                // call below; without it that Add would hit a null collection.
                _divAUCATblAUCATTrAUCATTR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned here, so the new cell's ParentElement refers
                // to this row rather than null.
                InitializeAUCAAUCATAUCATTR2AUCATTR1C1Element();
                _divAUCATblAUCATTrAUCATTR2.Cells.Add(_divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1);
            }
        }
        
        /// <summary>
        /// Builds the second row's cell with a column span of 2 and fills it in order: the Add
        /// button, the Remove button, then the companies grid.
        /// </summary>
        public virtual void InitializeAUCAAUCATAUCATTR2AUCATTR1C1Element()
        {
            if ((_divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1 == null))
            {
                _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divAUCA_tblAUCAT_trAUCATTR2_tdAUCATTR1C1",
                    ParentElement = _divAUCATblAUCATTrAUCATTR2,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                InitializeAddGenElement();
                _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ChildElements.Add(_btnAddGen);
                InitializeRemoveGenElement();
                _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ChildElements.Add(_btnRemoveGen);
                InitializeCompaniesElement();
                _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ChildElements.Add(_grdCompanies);
                _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Creates the Add button with the same shared-text and data-sentencevalues handling as the
        /// label, then attaches a click trigger.
        /// </summary>
        public virtual void InitializeAddGenElement()
        {
            if ((_btnAddGen == null))
            {
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add");
                _btnAddGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.MembershipAdministrativeUserEdit.btnAddGen")
                {
                    Controller = this,
                    Id = "btnAddGen",
                    ParentElement = _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                if ((_btnAddGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var wrappers = new System.Collections.Generic.List<object>();
                    var formatText = _btnAddGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatText.Values)
                    {
                        wrappers.Add(new
                        {
                            _comment = string.Empty,
                            v = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    _btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
                // Clicking opens the modal with id SelectCompanysModal, loading the Display action
                // of SelectCompanysSupport in this controller's area. Escape does not close it,
                // ModalClose is on, the title is shown, and scrolling is on for the iframe but off
                // for the dialog.
                _btnAddGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger
                {
                    ModalDialogId = "SelectCompanysModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectCompanysSupport",
                    ActionName = "Display",
                    IframeScrollBar = true,
                });
            }
        }
        
        /// <summary>
        /// Creates the Remove button and wires it to a server action on this same controller.
        /// </summary>
        public virtual void InitializeRemoveGenElement()
        {
            if ((_btnRemoveGen == null))
            {
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
                _btnRemoveGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Users.MembershipAdministrativeUserEdit.btnRemoveGen")
                {
                    Controller = this,
                    Id = "btnRemoveGen",
                    ParentElement = _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                if ((_btnRemoveGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var wrappers = new System.Collections.Generic.List<object>();
                    var formatText = _btnRemoveGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatText.Values)
                    {
                        wrappers.Add(new
                        {
                            _comment = string.Empty,
                            v = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty),
                        });
                    }
                    _btnRemoveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
                // Clicking posts through Ajax to RemoveCompaniesFromGrid and blocks the form while
                // the request runs.
                _btnRemoveGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserEdit",
                    ActionName = "RemoveCompaniesFromGrid",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
                        {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The single argument sends the grid's current selection under
                                // this name. MultiSelection lets several rows be passed at once,
                                // and GridId comes from GetId rather than the raw id string.
                                Name = "grdCompaniesSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue
                                {
                                    GridId = GetId("grdCompanies"),
                                    MultiSelection = true,
                                },
                            },
                        }),
                });
                // The qualified action name and the button go to GetServiceActionConfiguration
                // after the click trigger is attached, so the button already carries that trigger
                // when the call receives it.
                GetServiceActionConfiguration(new []
                    {
                        @"MembershipAdministrativeUserEdit.RemoveCompaniesFromGrid",
                    }, _btnRemoveGen);
            }
        }
    }
}
