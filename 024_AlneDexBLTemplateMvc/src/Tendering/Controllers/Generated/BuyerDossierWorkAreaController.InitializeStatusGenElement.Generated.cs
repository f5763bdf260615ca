/*
 * Builds the view-element subtree for one inbox item shown inside one widget row of the buyer
 * dossier work area: a status label, a bold base-state cell, and a second table row whose two
 * cells hold opening-date labels and date boxes. Every method takes the same five arguments: the
 * parent element, the inbox item node and its row index, and the widget node and its row index.
 * Container methods pass themselves down as parent and append children in order, which fixes
 * render order. Label spans write their format parameters into a data-sentencevalues attribute
 * when their text is a StringFormatValueWrapper.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeStatusGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
            // visible text of this span always carry the same string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementsValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status: ");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnStatusGen@@")
            {
                Controller = this,
                Id = string.Format("spnStatusGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems),
                ParentElement = parent,
                HelpText = sentenceElementsValue,
                Title = sentenceElementsValue,
                Text = sentenceElementsValue
            };
            // The attribute block runs only when Text is a StringFormatValueWrapper at run time;
            // otherwise the span is returned without a data-sentencevalues attribute.
            if ((returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // Collects one entry per format parameter, in the order the wrapper's Values
                // yields them.
                System.Collections.Generic.List<object> sentenceElementsValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceElementsStringParameter = (returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElementsStringParameterValue in sentenceElementsStringParameter.Values)
                {
                    // A parameter without a value still adds an entry with an empty string, so
                    // positions stay aligned with the format; parameters "12" and an empty one
                    // give [{elementType:"", value:"12"}, {elementType:"", value:""}].
                    sentenceElementsValues.Add(new {
                        elementType = string.Empty, 
                        value = (sentenceElementsStringParameterValue.HasValue ? sentenceElementsStringParameterValue.Value : string.Empty)
                    });
                }
                // Serializes the list through the shared helper into an HTML attribute value;
                // assigning by key replaces any earlier value under the same name.
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementsValues);
            }
            // The caller is responsible for adding the returned span to the parent's collection;
            // setting ParentElement alone does not attach it.
            return returnElement;
        }
        
        /// <summary>
        /// Builds the second cell of the first inner row, which holds only the bold base-state
        /// span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The null constructor argument differs from the label spans, which pass a dotted key
            // ending in "@@".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow1_tdCell2", rowIdxWidgets, rowIdxInboxItems), 
                ParentElement = parent
            };
            // A fresh collection is assigned before any child is added, so this cell holds only
            // the child created below.
            returnElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The child receives this cell as its parent, so its ParentElement matches the
            // collection it is added to.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement1 = InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Cell2BaseStateElement(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.ChildElements.Add(childElement1);
            return returnElement;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Cell2BaseStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Unlike the literal labels, this span gets no key, sets CssClass to "Bold", and has
            // no HelpText or Title.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow1_tdCell2_spnBaseState", rowIdxWidgets, rowIdxInboxItems), 
                CssClass = "Bold", 
                ParentElement = parent
            };
            // Text is computed from the inbox item's BaseState through
            // GetProcedureInboxInBoxItemLabel; because inboxItemsItem.Value is read here, a null
            // inboxItemsItem throws a NullReferenceException while the tree is being built.
            returnElement.Text = GetProcedureInboxInBoxItemLabel(inboxItemsItem.Value.BaseState);
            // The label comes from a call and not a literal, so the runtime type of what that call
            // returns decides whether the attribute below is written.
            if ((returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceElementsValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceElementsStringParameter = (returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElementsStringParameterValue in sentenceElementsStringParameter.Values)
                {
                    // The same rule applies here: a parameter without a value becomes an empty
                    // string and keeps its position.
                    sentenceElementsValues.Add(new {
                        elementType = string.Empty, 
                        value = (sentenceElementsStringParameterValue.HasValue ? sentenceElementsStringParameterValue.Value : string.Empty)
                    });
                }
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementsValues);
            }
            return returnElement;
        }
        
        /// <summary>
        /// Builds the second inner row; the labels cell is added before the date-box cell, so the
        /// labels render on the left.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this, 
                Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow2", rowIdxWidgets, rowIdxInboxItems), 
                ParentElement = parent
            };
            // Cells, and not ChildElements, holds a row's content; it is replaced with a fresh
            // collection so only the two cells below are present.
            returnElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow2Cell1Element(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.Cells.Add(cell1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow2Cell2Element(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.Cells.Add(cell2);
            return returnElement;
        }
        
        /// <summary>
        /// Both opening-date labels are always created and added; their IsVisible rules decide
        /// which of them, if either, is shown.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow2Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow2_tdCell1", rowIdxWidgets, rowIdxInboxItems), 
                ParentElement = parent
            };
            returnElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The estimated label is added before the effective one; the date-box cell follows the
            // same order, so each label lines up with its value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement1 = InitializeEstimatedOpeningDateGenElement(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.ChildElements.Add(childElement1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement2 = InitializeOpeningDateGenElement(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.ChildElements.Add(childElement2);
            return returnElement;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEstimatedOpeningDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The literal includes a trailing colon and space so the date shown beside it reads as
            // a continuation of the label.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementsValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Estimated opening date: ");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnEstimatedOpeningDateGen@@")
            {
                Controller = this, 
                Id = string.Format("spnEstimatedOpeningDateGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems), 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return (inboxItemsItem.Value.EstimatedOpeningDateTime.HasValue && !inboxItemsItem.Value.EffectiveOpeningDateTime.HasValue);}), 
                ParentElement = parent, 
                HelpText = sentenceElementsValue, 
                Title = sentenceElementsValue, 
                Text = sentenceElementsValue
            };
            // The Text assigned just above is a StringValueWrapper, so this block runs only if
            // that instance is also a StringFormatValueWrapper at run time.
            if ((returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceElementsValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceElementsStringParameter = (returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElementsStringParameterValue in sentenceElementsStringParameter.Values)
                {
                    // Each value that is present is kept as is, and each missing value becomes an
                    // empty string.
                    sentenceElementsValues.Add(new {
                        elementType = string.Empty, 
                        value = (sentenceElementsStringParameterValue.HasValue ? sentenceElementsStringParameterValue.Value : string.Empty)
                    });
                }
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementsValues);
            }
            return returnElement;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeOpeningDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The literal shares its wrapper with HelpText and Title, as in the other label spans.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementsValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opening date: ");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnOpeningDateGen@@")
            {
                Controller = this, 
                Id = string.Format("spnOpeningDateGen_{0}_{1}", rowIdxWidgets, rowIdxInboxItems), 
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return inboxItemsItem.Value.EffectiveOpeningDateTime.HasValue;}), 
                ParentElement = parent, 
                HelpText = sentenceElementsValue, 
                Title = sentenceElementsValue, 
                Text = sentenceElementsValue
            };
            // The attribute block follows the same pattern as the other labels and depends only on
            // the runtime type of Text.
            if ((returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceElementsValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceElementsStringParameter = (returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElementsStringParameterValue in sentenceElementsStringParameter.Values)
                {
                    // Missing parameter values become empty strings, so the serialized list keeps
                    // one entry per parameter.
                    sentenceElementsValues.Add(new {
                        elementType = string.Empty, 
                        value = (sentenceElementsStringParameterValue.HasValue ? sentenceElementsStringParameterValue.Value : string.Empty)
                    });
                }
                // The helper result is stored under data-sentencevalues, the same attribute key
                // used by every label in this subtree.
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementsValues);
            }
            return returnElement;
        }
        
        /// <summary>
        /// Builds the second cell of the second inner row, holding the two date boxes that sit
        /// beside the labels in the first cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow2Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell returnElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow2_tdCell2", rowIdxWidgets, rowIdxInboxItems), 
                ParentElement = parent
            };
            // A fresh collection is assigned here as in the other container cells, so only the two
            // date boxes below end up in this cell.
            returnElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The estimated box is added first to match the label order in the neighbouring cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox childElement1 = InitializeEstimatedOpeningDateTimeGenElement(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.ChildElements.Add(childElement1);
            // The effective box is added second, opposite the "Opening date: " label.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox childElement2 = InitializeEffectiveOpeningDateTimeGenElement(returnElement, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            returnElement.ChildElements.Add(childElement2);
            // The cell is returned with both boxes attached; the row builder adds it to its Cells
            // after the labels cell.
            return returnElement;
        }
    }
}
