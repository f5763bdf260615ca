/*
 * Builds, on first call, part of an edit form's view-element tree. It covers the cells of rows two
 * and three of a header table, which hold a submission-date label and a disabled date box, and a
 * submission-order label and a text span. Each Initialize method checks its backing field for
 * null, creates the element with Controller set to this, an Id and a ParentElement read from an
 * enclosing field, builds and attaches its children, and then registers the element by key through
 * AddViewElementInstance. Because a child copies its parent field when it is created, a parent
 * assigns its own field before calling any child initializer. Later calls return without doing
 * anything once the field is set.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;

using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Constants;
using System.Web.Helpers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
using Fenlalio.CommonLibrary.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class MainFormEditControllerGenerated : ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {
        /// <summary>
        /// Builds the label cell of row two and nests the submission-date label inside it.
        /// ParentElement takes whatever the row-two field holds at this moment, so if the row has
        /// not been created yet, the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
        {
            // The null guard makes repeated calls no-ops, so the label is attached once and the
            // cell is registered once.
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                // ChildElements is created here so that the child can be added below.
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // This call must come after the field assignment above, because the label's
                // ParentElement reads this cell's field. If the label was already built earlier,
                // its guard skips it and its parent stays as it was then.
                InitializeSubmissionDateGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblSubmissionDateGen);
                // The key registered here differs from the element Id, and the two keys must stay
                // unique across the controller.
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell1", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Builds the "Submission Date" caption label, keyed by a resource-style name passed to the
        /// constructor.
        /// </summary>
        public virtual void InitializeSubmissionDateGenElement()
        {
            if (_lblSubmissionDateGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                var helper = new StringValueWrapper("Submission Date");
                _lblSubmissionDateGen = new MVCViewLabel("BusinessLine.Tendering.MainFormEdit.lblSubmissionDateGen")
                {
                    Controller = this,
                    Id = "lblSubmissionDateGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1,
                    HelpText = helper,
                    Title = helper,
                    Text = helper
                };
                // When Text holds a format wrapper, each format parameter becomes one entry with
                // an empty original and its value as translated. For example, parameters "5" and
                // an unset one give [{original:"",translated:"5"},{original:"",translated:""}].
                // With no format wrapper, the attribute is not written.
                if (_lblSubmissionDateGen.Text is StringFormatValueWrapper)
                {
                    var valuesSentence = new List<object>();
                    var formatHelper = _lblSubmissionDateGen.Text as StringFormatValueWrapper;
                    foreach (var param in formatHelper.Values)
                    {
                        valuesSentence.Add(new
                        {
                            original = String.Empty,
                            translated = param.HasValue ? param.Value : String.Empty
                        });
                    }
                    // The list is serialized with the HTML-attribute helper, so the JSON can sit
                    // inside the data-sentencevalues attribute value.
                    _lblSubmissionDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesSentence);
                }
                AddViewElementInstance("SubmissionDateGen", _lblSubmissionDateGen);
            }
        }

        /// <summary>
        /// Builds the field cell of row two, which holds the date box. Its structure follows the
        /// label cell, and only the CSS class and the child differ.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // As in the label cell, the date box reads this cell's field for its parent, so
                // the assignment above must come first.
                InitializeSubmissionDate1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_dtmbSubmissionDate1Gen);
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell2", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Builds a disabled date box bound to Model.SubmissionDate. Reading Model.SubmissionDate
        /// requires Model to be non-null when this runs.
        /// </summary>
        public virtual void InitializeSubmissionDate1GenElement()
        {
            if (_dtmbSubmissionDate1Gen == null)
            {
                // The empty wrapper gives the box a blank help text and title.
                var helper = new StringValueWrapper("");
                // ValueNode keeps a lambda that re-reads the model node each time it is called.
                // Value instead captures the node as it is now, and the explicit cast throws
                // InvalidCastException if a non-null node does not implement
                // IValueWrapper<DateTime?>.
                _dtmbSubmissionDate1Gen = new MVCViewDateTimeBox("BusinessLine.Tendering.MainFormEdit.dtmbSubmissionDate1Gen")
                {
                    Controller = this,
                    Id = "dtmbSubmissionDate1Gen",
                    Name = "dtmbSubmissionDate1Gen",
                    ValueNode = () => Model.SubmissionDate,
                    IsEnabled = false,
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2,
                    HelpText = helper,
                    Title = helper,
                    Value = (IValueWrapper<DateTime?>) Model.SubmissionDate
                };
                // The working-hours flag is computed once here from the box and the
                // "Model_SubmissionDate" key, then fixed in a wrapper. Because of the null guard
                // it is not re-evaluated on later calls.
                _dtmbSubmissionDate1Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbSubmissionDate1Gen, "Model_SubmissionDate"));
                // ReferenceEquals skips any overloaded equality operator on the node type. The
                // node gets an identifier only when it exists and is enabled, and the name is the
                // box Id with a "_txt" suffix.
                if (!ReferenceEquals(Model.SubmissionDate, null)&& Model.SubmissionDate.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SubmissionDate);
                    nodeId.Name="dtmbSubmissionDate1Gen_txt";
                    (Model.SubmissionDate).NodeId = nodeId;
                }
                AddViewElementInstance("SubmissionDate1Gen", _dtmbSubmissionDate1Gen);
            }
        }

        /// <summary>
        /// Builds the validation cell of row two. No ChildElements collection is created, so
        /// nothing can be added to it without creating one first.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell3", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Builds row three and its three cells. The row field is assigned before the cell
        /// initializers run, because each cell reads it as its ParentElement.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cells are added in the order 1, 2, 3, and that order fixes their order in
                // the Cells collection.
                InitializeHeaderP2GenHeaderTableRow3Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);

                InitializeHeaderP2GenHeaderTableRow3Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);

                InitializeHeaderP2GenHeaderTableRow3Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
                // The row is registered only after all its cells are attached.
                AddViewElementInstance("HeaderP2GenHeaderTableRow3", _fdsHeaderP2GenTblHeaderTableTrRow3);
              }
        }

        /// <summary>
        /// Builds the label cell of row three and nests the submission-order label in it, using the
        /// same pattern as the row-two label cell.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSubmissionOrderGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblSubmissionOrderGen);
                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell1", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Builds the "Submission Order" caption label. The shared wrapper and the format-parameter
        /// handling match the submission-date label.
        /// </summary>
        public virtual void InitializeSubmissionOrderGenElement()
        {
            if (_lblSubmissionOrderGen == null)
            {
                var helper = new StringValueWrapper("Submission Order");
                _lblSubmissionOrderGen = new MVCViewLabel("BusinessLine.Tendering.MainFormEdit.lblSubmissionOrderGen")
                {
                    Controller = this,
                    Id = "lblSubmissionOrderGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1,
                    HelpText = helper,
                    Title = helper,
                    Text = helper
                };
                // The sentence-values attribute is written only when Text is a format wrapper.
                // With no format wrapper, the label keeps no data-sentencevalues entry.
                if (_lblSubmissionOrderGen.Text is StringFormatValueWrapper)
                {
                    var valuesSentence = new List<object>();
                    var formatHelper = _lblSubmissionOrderGen.Text as StringFormatValueWrapper;
                    foreach (var param in formatHelper.Values)
                    {
                        valuesSentence.Add(new
                        {
                            original = String.Empty,
                            translated = param.HasValue ? param.Value : String.Empty
                        });
                    }
                    _lblSubmissionOrderGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesSentence);
                }
                AddViewElementInstance("SubmissionOrderGen", _lblSubmissionOrderGen);
            }
        }

        /// <summary>
        /// Builds the field cell of row three, whose only child is the span that shows the
        /// submission order.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span initializer reads this cell's field for its parent, so it must run
                // after the assignment above.
                InitializeHeaderP2GenHeaderTableRow3Cell2SubmissionOrderElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder);
                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell2", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Builds a span that displays Model.SubmissionOrder. ValueNode re-reads the node each time
        /// it is called, while Text is set once below.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2SubmissionOrderElement()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder == null)
            {_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnSubmissionOrder",
                    ValueNode = () => Model.SubmissionOrder,
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2
                };
                // Text is the model node itself when it reports HasValue, and null otherwise. The
                // explicit cast throws if a node with a value does not implement
                // IValueWrapper<string>. For example, an unset order gives a null Text, the type
                // check below fails, and no attribute is written.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder.Text = (IValueWrapper<string>) ((Model.SubmissionOrder).HasValue ? Model.SubmissionOrder : null);
                if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder.Text is StringFormatValueWrapper)
                {
                    // The same parameter-to-entry mapping as the labels applies here, so a format
                    // wrapper with three parameters produces three entries.
                    var valuesSentence = new List<object>();
                    var formatHelper = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder.Text as StringFormatValueWrapper;
                    foreach (var param in formatHelper.Values)
                    {
                        valuesSentence.Add(new
                        {
                            original = String.Empty,
                            translated = param.HasValue ? param.Value : String.Empty
                        });
                    }
                    _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesSentence);
                }if (!ReferenceEquals(Model.SubmissionOrder, null)&& Model.SubmissionOrder.IsEnabled)
                {
                    // Unlike the date box, the identifier name here is the span Id itself, with no
                    // suffix. Only a non-null, enabled node is tagged.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SubmissionOrder);
                    nodeId.Name="fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnSubmissionOrder";
                    (Model.SubmissionOrder).NodeId = nodeId;
                }
                // The span is registered last, after its Text, attributes and node identifier are
                // settled.
                AddViewElementInstance("HeaderP2GenHeaderTableRow3Cell2SubmissionOrder", _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnSubmissionOrder);
                      }
        }
    }
}
