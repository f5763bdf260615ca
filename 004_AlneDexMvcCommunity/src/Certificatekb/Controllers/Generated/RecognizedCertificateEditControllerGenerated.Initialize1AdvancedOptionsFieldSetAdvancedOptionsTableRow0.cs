/*
 * Builds, on first use, part of the certificate edit form's view tree: the first two rows of the
 * advanced options table inside the general information step. Row 0 holds a single cell spanning
 * three columns, with a warning div holding an icon and a sentence of text. Row 1 holds three
 * cells, the first with a label for the login-without-validation checkbox and the second with the
 * checkbox itself. Each Initialize method creates its element only when the backing field is null,
 * then calls the initializers of its children and appends them. The order matters: a parent field
 * is assigned before its children are initialized, because each child reads that field as its
 * ParentElement.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {
        #region InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Element()
        
        /// <summary>
        /// Creates row 0 of the advanced options table, with one cell. ParentElement is read from
        /// the table field at this moment, so it stays null unless the table has already been
        /// built.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Element()
        {
            // The null check makes repeated calls do nothing, so the row's cell is never added
            // twice; it also means a row created once is never rebuilt.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0 == null)
            {
                // The row is stored in the field before its cell is initialized, so the cell
                // initializer sees a non-null parent when it reads this field.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable,
                };
                // A fresh collection is needed because the Add below would otherwise run against
                // whatever Cells held after construction.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0.Cells = new MVCViewTableCellCollection();
                
                // Builds the single cell, or keeps an existing one, so the field added on the next
                // line refers to that cell.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1);
                
            }
        }
        #endregion        
        #region InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Cell1Element()
        
        /// <summary>
        /// Creates the only cell of row 0, spanning three columns so the warning runs across the
        /// label, field and third column used by row 1.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1 == null)
            {
                // ParentElement is taken from the row field, so this cell gets a real parent only
                // when the row initializer has already run; called alone first, it keeps a null
                // parent because the guard skips it later.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // ChildElements is replaced with an empty collection before the warning div is
                // added, so the div is this cell's only child.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell is assigned above before this call, which lets the warning div point
                // back to it as its parent.
                InitializeWarningElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1.ChildElements.Add(_divWarning);
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion        
        #region InitializeWarningElement()
        
        /// <summary>
        /// Creates the warning div, holding the icon first and then the text, in that order of
        /// rendering within the collection.
        /// </summary>
        public virtual void InitializeWarningElement()
        {
            if (_divWarning == null)
            {
                // The div's parent comes from the row 0 cell field; if this method runs before
                // that cell exists, the parent stays null and is not corrected later, because the
                // null guard stops it from running again.
                _divWarning = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divWarning",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow0TdCell1,
                };
                _divWarning.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The icon is added before the text, so it comes first in the div's children; the
                // CssClass on the icon adds right padding that separates it from the text.
                InitializeWarningIconElement();
                _divWarning.ChildElements.Add(_imgWarningIcon);
                
                // The text span is added last, after the icon.
                InitializeWarningTextElement();
                _divWarning.ChildElements.Add(_spnWarningText);
                
            }
        }
        #endregion        
        #region InitializeWarningIconElement()
        
        /// <summary>
        /// Creates the warning icon image, with "Warning" as its alt text, title and help text, and
        /// the image source built by passing the relative image path through GenerateContentUrl.
        /// </summary>
        public virtual void InitializeWarningIconElement()
        {
            if (_imgWarningIcon == null)
            {
                // Only the help text uses this shared wrapper; Alt and Title each get their own
                // wrapper holding the same text.
                var helptext = new StringValueWrapper("Warning");
                // The string given to the constructor is a resource key made of the screen code
                // plus the element id with an Alt suffix, in the same scheme as the other
                // elements' keys.
                _imgWarningIcon = new MVCViewImage("Community.Certificatekb.RecognizedCertificateEdit.imgWarningIconAlt")
                {
                    Controller = this,
                    Id = "imgWarningIcon",
                    CssClass = "PaddingRight10",
                    Alt = new StringValueWrapper("Warning"),
                    ParentElement = _divWarning,
                    HelpText = helptext,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\036.png")),
                    Title = new StringValueWrapper("Warning")
                };
            }
        }
        #endregion        
        #region InitializeWarningTextElement()
        
        /// <summary>
        /// Creates the span that holds the warning sentence. When its Text is a format wrapper, the
        /// span also gets a data attribute that lists the format values.
        /// </summary>
        public virtual void InitializeWarningTextElement()
        {
            if (_spnWarningText == null)
            {
                // A single wrapper instance serves as help text, title and text, so all three
                // always show the same sentence.
                var textText = new StringValueWrapper("Warning: Using the option below will allow a user to Login with a digital certificate of this type even if the certificate is revoked.");
                _spnWarningText = new MVCViewSpan("Community.Certificatekb.RecognizedCertificateEdit.spnWarningText")
                {
                    Controller = this,
                    Id = "spnWarningText",
                    ParentElement = _divWarning,
                    HelpText = textText,
                    Title = textText,
                    Text = textText,
                };
                // This branch depends only on the runtime type of Text; a plain string wrapper
                // that is not a format wrapper leaves the span without the data-sentencevalues
                // attribute.
                if (_spnWarningText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var textvalues = new System.Collections.Generic.List<object>();
                    var textstringFormat = _spnWarningText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one object with an empty name, in the same order
                    // as Values; a value without HasValue gives an empty string. For example,
                    // values "A" and a missing one give [{name:"",value:"A"},{name:"",value:""}].
                    foreach (var formatValue in textstringFormat.Values)
                    {
                        textvalues.Add(new {
                                            name = string.Empty,
                                            value = formatValue.HasValue ? formatValue.Value : string.Empty,
                                          });
                    }
                    // The list is serialized through JsonHelper in a form meant for an HTML
                    // attribute and stored under data-sentencevalues, replacing any earlier value
                    // under that key.
                    _spnWarningText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textvalues);
                }
            }
        }
        #endregion        
        #region InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Element()
        
        /// <summary>
        /// Creates row 1 of the advanced options table with three cells, added in column order 1,
        /// 2, 3. As with row 0, its parent is whatever the table field holds when this runs.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTable,
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Each cell is initialized just before it is added, and because the row field is
                // already set, every cell receives this row as its parent.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1);
                
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2);
                
                // The third cell is added last; together with the first two it matches the column
                // span of 3 used by row 0's cell.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell3);
                
            }
        }
        #endregion        
        #region InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell1Element()
        
        /// <summary>
        /// Creates the first cell of row 1, styled with the Label class, whose only child is the
        /// checkbox label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1,
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label reads this cell's field as its parent, so the cell must already be
                // assigned, as it is just above.
                InitializeLoginWithoutProperValidationLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1.ChildElements.Add(_lblLoginWithoutProperValidationLabel);
            }
        }
        #endregion        
        #region InitializeLoginWithoutProperValidationLabelElement()
        
        /// <summary>
        /// Creates the label for the checkbox, registers the screen code once, and links the label
        /// to the element with id chkLoginWithoutProperValidation.
        /// </summary>
        public virtual void InitializeLoginWithoutProperValidationLabelElement()
        {
            if (_lblLoginWithoutProperValidationLabel == null)
            {
                // AddIfNew keeps IncludedScreenCodes free of duplicates, even when several
                // elements of the same screen register the same code.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                _lblLoginWithoutProperValidationLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.chkLoginWithoutProperValidation")
                {
                    Controller = this,
                    Id = "lblLoginWithoutProperValidationLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell1,
                    AssociatedElementId = "chkLoginWithoutProperValidation",
                };
                // Text is set after construction rather than in the object initializer, and then
                // checked for the format wrapper type in the same way as the warning span's text.
                _lblLoginWithoutProperValidationLabel.Text = new StringValueWrapper("Allow Login with Certificate without Proper Validation:");
                // When Text is a format wrapper, the data-sentencevalues attribute is filled with
                // the same name-and-value list as for the warning span; otherwise no attribute is
                // added.
                if (_lblLoginWithoutProperValidationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var textvalues = new System.Collections.Generic.List<object>();
                    var textstringFormat = _lblLoginWithoutProperValidationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var formatValue in textstringFormat.Values)
                    {
                        textvalues.Add(new {
                                            name = string.Empty,
                                            value = formatValue.HasValue ? formatValue.Value : string.Empty,
                                          });
                    }
                    _lblLoginWithoutProperValidationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textvalues);
                }
            }
        }
        #endregion        
        #region InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell2Element()
        
        /// <summary>
        /// Creates the second cell of row 1, styled with the Field class, which holds the checkbox
        /// that the label in the first cell points to through AssociatedElementId.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetAdvancedOptionsTableRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAdvancedOptionsFieldSet_tblAdvancedOptionsTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1,
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The checkbox is initialized after this cell is assigned, then its field is
                // appended as the cell's only child.
                InitializeLoginWithoutProperValidationElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSetTblAdvancedOptionsTableTrRow1TdCell2.ChildElements.Add(_chkLoginWithoutProperValidation);
            }
        }
        #endregion        
    }
}
