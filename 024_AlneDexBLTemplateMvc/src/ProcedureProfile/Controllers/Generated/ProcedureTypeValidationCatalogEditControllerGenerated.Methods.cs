using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataBinding.Metadata.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Represents the generated ProcedureTypeValidationCatalogEditController.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {
        
        #region Methods
        
        
        #region Element Initialization Methods
        
        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null))
            {
                // The ParentElement is the row field, which is not created here.
                // InitializeDetailsP2GenHeaderTableRow2Cell1Element should run after the row is
                // initialized, or the cell will hold a null parent.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
                };
                // The collection must exist before the label is added below. The null guard above
                // means repeated calls do not create a duplicate cell or label.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize the lblCurrentVersionNumberGen element.
                this.InitializeCurrentVersionNumberGenElement();
                // Add the element(s) to the child elements.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblCurrentVersionNumberGen);
            }
        }

        /// <summary>
        /// Initializes the lblCurrentVersionNumberGen element.
        /// </summary>
        public virtual void InitializeCurrentVersionNumberGenElement()
        {
            // Intialize the lblCurrentVersionNumberGen.
            if ((_lblCurrentVersionNumberGen == null))
            {
                // Create the text value wrapper.
                StringValueWrapper _lblCurrentVersionNumberGenText = new StringValueWrapper("Current Version Number");
                // The same wrapper instance serves as HelpText, Title and Text, so all three show
                // the same caption. The string passed to the constructor is the label's resource
                // key, which is separate from the element Id.
                _lblCurrentVersionNumberGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblCurrentVersionNumberGen")
                {
                    Controller = this, 
                    Id = "lblCurrentVersionNumberGen", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1, 
                    HelpText = _lblCurrentVersionNumberGenText, 
                    Title = _lblCurrentVersionNumberGenText, 
                    Text = _lblCurrentVersionNumberGenText
                };
                // Add the sentence values to the label element if the value wrapper is a string format wrapper.
                // Check if the value of the text of the span element is a format text value.
                if ((_lblCurrentVersionNumberGen.Text is StringFormatValueWrapper))
                {
                    // Each entry has an empty Value and the part's text in TextValue; a part
                    // without a value becomes an empty string, so the serialized array always has
                    // one entry per format value. For example, two parts, "1" and one without a
                    // value, give [{Value:"",TextValue:"1"},{Value:"",TextValue:""}].
                    List<object> sentenceValues = new List<object>();
                    // Text was just set to a plain StringValueWrapper, so this block only matters
                    // if a subclass or Text setter replaces it with a format wrapper.
                    StringFormatValueWrapper stringFormatText = (_lblCurrentVersionNumberGen.Text as StringFormatValueWrapper);
                    // Iterate over the values that made up the string format.
                    foreach (IValueWrapper<string> currentValue in stringFormatText.Values)
                    {
                        // Add every value to the sentence values.
                        sentenceValues.Add(new
                        {
                            Value = string.Empty, 
                            TextValue = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }
                    // Get the data-sentencevalues attribute for the current version number label.
                    _lblCurrentVersionNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null))
            {
                // The parent row field must already be set when this runs. The "Field" class marks
                // this as the value column, next to the "Label" cell.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
                };
                // The collection is created before the child span is initialized and added.
                // Because of the null guard, the span is added only once.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion element.
                this.InitializeDetailsP2GenHeaderTableRow2Cell2CurrentVersionElement();
                // Add the element(s) to the child elements.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion);
            }
        }

        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2CurrentVersionElement()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion == null))
            {
                // ValueNode is a deferred lambda that reads CurrentCatalog.Value without a
                // HasValue check, so it must only be evaluated when a current catalog is present.
                // Text, by contrast, is computed now and falls back to null when the catalog or
                // its version has no value.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = new MVCViewSpan(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion", 
                    ValueNode = (() => base.Model.CurrentCatalog.Value.CatalogVersion), 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2, 
                    Text = (((base.Model.CurrentCatalog.HasValue && base.Model.CurrentCatalog.Value.CatalogVersion.HasValue) ? base.Model.CurrentCatalog.Value.CatalogVersion
                    : null))
                };
                // Add the sentence values to the span element if the value wrapper is a string format wrapper.
                // Check if the value of the text of the span element is a format text value.
                if ((_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text is StringFormatValueWrapper))
                {
                    // Only runs when the span's Text is a StringFormatValueWrapper. A null Text,
                    // which happens when there is no current catalog version, fails the "is" test
                    // and no data-sentencevalues attribute is written.
                    List<object> sentenceValues = new List<object>();
                    // The "as" cast cannot yield null here, because the enclosing "is" check has
                    // already passed for the same Text value.
                    StringFormatValueWrapper stringFormatText = (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text as StringFormatValueWrapper);
                    // Iterate over the values that made up the string format.
                    foreach (IValueWrapper<string> currentValue in stringFormatText.Values)
                    {
                        // Add every value to the sentence values.
                        sentenceValues.Add(new
                        {
                            Value = string.Empty, 
                            TextValue = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }
                    // Get the data-sentencevalues attribute for the currentversion span.
                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Check if the currentversion has a value.
                if ((base.Model.CurrentCatalog.HasValue && !object.ReferenceEquals(base.Model.CurrentCatalog.Value.CatalogVersion, null)) && base.Model.CurrentCatalog.Value.CatalogVersion.IsEnabled)
                {
                    // Create the model view element identifier.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentCatalog.Value.CatalogVersion);
                    // The name matches the span's Id exactly, so the model node can be tied to the
                    // rendered span; renaming one without the other breaks that link.
                    nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion";
                    // Set the identifier for the current version.
                    base.Model.CurrentCatalog.Value.CatalogVersion.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell3Element()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 == null))
            {
                // The validation cell has no child collection and nothing is added to it. Code
                // that walks ChildElements must allow for a null value here.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
                };
            }
        }

        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow3 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Element()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow3.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow3 == null))
            {
                // The ParentElement is the header table field, so the table should be initialized
                // before this row.
                _fdsDetailsP2GenTblHeaderTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // The cells are added in a fixed order, Label, Field, Validation, which sets their
                // column position. Each cell is initialized just before it is added, so the field
                // is non-null when passed to Add.
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Initialize the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1 element.
                this.InitializeDetailsP2GenHeaderTableRow3Cell1Element();
                // Add the element to the cells collection.
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1);
                // Initialize the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2 element.
                this.InitializeDetailsP2GenHeaderTableRow3Cell2Element();
                // Add the element to the cells collection.
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2);
                // Initialize the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3 element.
                this.InitializeDetailsP2GenHeaderTableRow3Cell3Element();
                // Add the element to the cells collection.
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell1Element()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 == null))
            {
                // The parent row must already exist; InitializeDetailsP2GenHeaderTableRow3Element
                // sets it before calling this.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3
                };
                // The label is added only once, because the null guard skips this block on
                // repeated calls.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize the lblCurrentBuildNumberGen element.
                this.InitializeCurrentBuildNumberGenElement();
                // Add the element(s) to the child elements.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblCurrentBuildNumberGen);
            }
        }

        /// <summary>
        /// Initializes the lblCurrentBuildNumberGen element.
        /// </summary>
        public virtual void InitializeCurrentBuildNumberGenElement()
        {
            // Intialize the lblCurrentBuildNumberGen.
            if ((_lblCurrentBuildNumberGen == null))
            {
                // Create the text value wrapper.
                StringValueWrapper _lblCurrentBuildNumberGenText = new StringValueWrapper("Current Build Number");
                // The same wrapper instance is used for HelpText, Title and Text. The constructor
                // argument is the resource key, and the Id is set on its own below.
                _lblCurrentBuildNumberGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblCurrentBuildNumberGen")
                {
                    Controller = this, 
                    Id = "lblCurrentBuildNumberGen", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1, 
                    HelpText = _lblCurrentBuildNumberGenText, 
                    Title = _lblCurrentBuildNumberGenText, 
                    Text = _lblCurrentBuildNumberGenText
                };
                // Add the sentence values to the label element if the value wrapper is a string format wrapper.
                // Check if the value of the text of the span element is a format text value.
                if ((_lblCurrentBuildNumberGen.Text is StringFormatValueWrapper))
                {
                    // This builds the sentence values the same way as the version-number label:
                    // one entry per format value, with empty strings standing in for missing
                    // values.
                    List<object> sentenceValues = new List<object>();
                    // The cast is guaranteed by the enclosing "is" check on the same Text.
                    StringFormatValueWrapper stringFormatText = (_lblCurrentBuildNumberGen.Text as StringFormatValueWrapper);
                    // Iterate over the values that made up the string format.
                    foreach (IValueWrapper<string> currentValue in stringFormatText.Values)
                    {
                        // Add every value to the sentence values.
                        sentenceValues.Add(new
                        {
                            Value = string.Empty, 
                            TextValue = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }
                    // Get the data-sentencevalues attribute for the current build number label.
                    _lblCurrentBuildNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2 element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2Element()
        {
            // Intialize the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2.
            if ((_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 == null))
            {
                // The "Field" cell of row 3 holds the current build span, mirroring row 2, which
                // holds the version.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3
                };
                // The collection is created before the build span is initialized and added to it.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize the fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild element.
                this.InitializeDetailsP2GenHeaderTableRow3Cell2CurrentBuildElement();
                // Add the element(s) to the child elements.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild);
            }
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
