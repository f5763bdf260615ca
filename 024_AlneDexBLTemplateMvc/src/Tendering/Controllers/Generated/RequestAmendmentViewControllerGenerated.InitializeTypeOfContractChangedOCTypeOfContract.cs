/*
 * Builds the view elements for two kinds of row in the changes repeater of a request amendment
 * view: a row for a changed type of contract and a row for a changed justification of the type of
 * contract. Each row initializer creates a table row and then calls its cell initializers in
 * order, passing the new row as the parent. The cells in turn call leaf initializers for an icon
 * image or a sentence span. Every element id ends with the repeater row index, so repeated rows
 * get distinct ids, and every method is virtual, so a subclass can replace one element without
 * rebuilding the rest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.HelperClasses;
    using Fenlalio.CommonLibrary.MvcBase.SignalR;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataContainers;
    using Fenlalio.CommonLibrary.MvcLib.DataContext;
    using Fenlalio.CommonLibrary.MvcLib.DataSources;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.CatalogManagement;
    using AlneDex.BLTemplate.Services.Contracts.LandingPage;
    using AlneDex.BLTemplate.Services.Contracts.Register;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Register.Controllers;
    using AlneDex.BLTemplate.Mvc.CatalogManagement.ViewModels;
    using AlneDex.BLTemplate.Mvc.LandingPage.ViewModels;
    using AlneDex.BLTemplate.Mvc.Register.ViewModels;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> {

        /// <summary>
        /// Builds the type-of-contract row for one repeater entry. With rowIdxRepeaterChanges = 3
        /// the id ends in "_trChangedOCTypeOfContract_3". Cell 1 (icon) is added before cell 2
        /// (sentence), so the order of the two Add calls sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractElement(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            // The constructor receives null, and the parent link comes only from the ParentElement
            // assignment in the initializer, so that assignment must stay.
            MVCViewTableRow tr1 = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
            
            // The collection has to exist before the Add calls below, because they add to
            // tr1.Cells directly.
            tr1.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell tdCell11;
            // Passing tr1 as the parent makes each cell's ParentElement point back at this row
            // rather than at the repeater.
            tdCell11=InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1Element(tr1, item, rowIdxRepeaterChanges);
            tr1.Cells.Add(tdCell11);

            MVCViewTableCell tdCell21;
            tdCell21=InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell2Element(tr1, item, rowIdxRepeaterChanges);
            tr1.Cells.Add(tdCell21);

            return tr1;
        }
    
        /// <summary>
        /// Builds the first cell, whose id is the row id plus "_tdCell1". It holds only the change
        /// icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1Element(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            MVCViewTableCell td1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
            
            // ChildElements is created empty here, and the icon is then its only child.
            td1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewImage imgChange1;
            imgChange1=InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1ImgChangeElement(td1, item, rowIdxRepeaterChanges);
            td1.ChildElements.Add(imgChange1);

            return td1;
        }
    
        /// <summary>
        /// Builds the change icon. The item is accepted for signature uniformity but not read, so
        /// every row shows the same image. The relative path is passed to GenerateContentUrl and
        /// its result is wrapped as the image Source.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell1ImgChangeElement(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            MVCViewImage imgImgChange = new MVCViewImage(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
                
                imgImgChange.Source = new StringValueWrapper(
            GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

                return imgImgChange;
        }
    
        /// <summary>
        /// Builds the second cell, id suffix "_tdCell2", holding the sentence span produced by
        /// InitializeTheDossiersTypeOfContractGenElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationTypeOfContractChangedOCTypeOfContractCell2Element(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            MVCViewTableCell td2 = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationTypeOfContract_trChangedOCTypeOfContract_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
            
            td2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan spnTheDossiersTypeOfContractGen1;
            spnTheDossiersTypeOfContractGen1=InitializeTheDossiersTypeOfContractGenElement(td2, item, rowIdxRepeaterChanges);
            td2.ChildElements.Add(spnTheDossiersTypeOfContractGen1);

            return td2;
        }
    
        /// <summary>
        /// Builds the sentence span. Placeholder {0} is the translated field name, {1} the old
        /// value and {2} the new value. The screen code appends
        /// TargetFieldName.Value.Value.ToString() to a fixed prefix, so item, item.Value and
        /// TargetFieldName must be non-null or the chain throws. For example, a value whose string
        /// form is "X" gives the screen code
        /// "Marketplace.Tendering.RequestAmendmentDetailFieldType.X".
        /// </summary>
        public virtual MVCViewSpan InitializeTheDossiersTypeOfContractGenElement(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            // This wrapper feeds HelpText and Title only. span1.Text gets its own wrapper built
            // the same way further down, so changing the sentence means editing both.
            StringFormatValueWrapper strFormatTheDossiersTypeOfContractGen1 = new StringFormatValueWrapper
                {
                FormatString =     
                  new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'")
                };
              // The Values array order must match the placeholders: translator wrapper for {0},
              // OldValue for {1}, NewValue for {2}. DefaultValue is given the TargetFieldName
              // wrapper itself, not its string.
              strFormatTheDossiersTypeOfContractGen1.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new TranslatorValueWrapper {
                ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(),
                ScopeCode = SentenceTypeDataContract.DropDownListValue,
				DefaultValue = item.Value.TargetFieldName
                },
                item.Value.OldValue,
				item.Value.NewValue});
            

            // The id here is "spnTheDossiersTypeOfContractGen_" plus the row index, without the
            // long fieldset/table/row prefix used by the row and cell ids.
            MVCViewSpan span1 = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDossiersTypeOfContractGen@") {
                Controller = this,
                Id = string.Format("spnTheDossiersTypeOfContractGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = strFormatTheDossiersTypeOfContractGen1,
                Title = strFormatTheDossiersTypeOfContractGen1
                };        
            // A new StringFormatValueWrapper is assigned and its Values are then set through a
            // cast. Text is typed more generally, so the cast is what gives access to Values.
            span1.Text = 
                new StringFormatValueWrapper
                {
                FormatString =     
                  new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'")
                }
                ;
              ((StringFormatValueWrapper) span1.Text).Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new TranslatorValueWrapper {
                ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(),
                ScopeCode = SentenceTypeDataContract.DropDownListValue,
				DefaultValue = item.Value.TargetFieldName
                },
                item.Value.OldValue,
				item.Value.NewValue});
            


            // Text was just set to a StringFormatValueWrapper, so this block runs on this path. It
            // attaches the three sentence values as a separate data attribute.
            if(span1.Text is StringFormatValueWrapper) {
                // Holds one anonymous object per placeholder, in {0}, {1}, {2} order, each with an
                // empty value and a displayText string.
                List<object> spnTheDossiersTypeOfContractGenValue = new List<object>();
				// displayText for {0} creates one translator wrapper to test HasValue and a
				// second, identical one to read Value. When there is no value, the entry's text is
				// the empty string.
				spnTheDossiersTypeOfContractGenValue.Add(new {
                    value = "",
                    displayText =  new TranslatorValueWrapper {
                        ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(),
                        ScopeCode = SentenceTypeDataContract.DropDownListValue,
				        DefaultValue = item.Value.TargetFieldName
                    }.HasValue ? new TranslatorValueWrapper {
                            ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(),
                            ScopeCode = SentenceTypeDataContract.DropDownListValue,
				            DefaultValue = item.Value.TargetFieldName
                        }.Value.ToString() : string.Empty
				});
                // Old value text for {1}: OldValue.Value.ToString() when OldValue has a value,
                // otherwise the empty string.
                spnTheDossiersTypeOfContractGenValue.Add(new {
                    value = "",
                    displayText = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
				});
                // New value text for {2}, built the same way from NewValue, so an empty new value
                // yields "" rather than a null entry.
                spnTheDossiersTypeOfContractGenValue.Add(new {
                    value = "",
                    displayText = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
				});
                
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute. It is written only inside the type check above.
                span1.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(spnTheDossiersTypeOfContractGenValue);
            }

            // The span is returned with Text, Title, HelpText and, on this path, the data
            // attribute already set.
            return span1;
        }

    /// <summary>
    /// Builds the justification row for one repeater entry with the same structure as the
    /// type-of-contract row. Its ids use the JustificationTypeOfContract segments, with the row
    /// index as suffix. Cell 2 comes from its own initializer, so the two row kinds can differ in
    /// their second column.
    /// </summary>
    public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractElement(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            MVCViewTableRow tr2 = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
            
            // As with tr1, the cell collection is created before any cell is added.
            tr2.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell tdCell11;
            // The row is passed as parent so the cell's ParentElement refers to tr2.
            tdCell11=InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1Element(tr2, item, rowIdxRepeaterChanges);
            tr2.Cells.Add(tdCell11);

            MVCViewTableCell tdCell21;
            tdCell21=InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell2Element(tr2, item, rowIdxRepeaterChanges);
            tr2.Cells.Add(tdCell21);

            return tr2;
        }
    
        /// <summary>
        /// First cell of the justification row, id suffix "_tdCell1", holding only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1Element(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            MVCViewTableCell td1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
            
            // An empty child collection receives the icon as its single element.
            td1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewImage imgChange1;
            imgChange1=InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1ImgChangeElement(td1, item, rowIdxRepeaterChanges);
            td1.ChildElements.Add(imgChange1);

            return td1;
        }
    
        /// <summary>
        /// Change icon for the justification row. The item is not read, and the id ends in
        /// "_tdCell1_imgImgChange" after the row index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1ImgChangeElement(
                    MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {

            MVCViewImage imgImgChange = new MVCViewImage(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
                };        
                
                // Uses the same icon path as the type-of-contract row, so both change kinds show
                // the same marker in the first column.
                imgImgChange.Source = new StringValueWrapper(
            GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

                return imgImgChange;
        }
    }
}
