/*
 * Builds the table rows that describe two kinds of change in one entry of the changes repeater of
 * the request amendment view. The first kind is a switch of the tie-breaking-rule question between
 * yes and no; the second is the addition of a tie-breaking rule. Each row method creates a row and
 * then calls one method per cell, and each cell calls the methods for its children. Every call
 * passes down the new element as parent, the same change node and the repeater row index, which is
 * appended to each Id. In each row, the first cell holds a change icon and the second holds
 * description spans.
 */
using Fenlalio.CommonLibrary.Mvc.ViewElements.Entity;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Contants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEntity;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Marketplace.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Models.CatalogItemsModels;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.EntitiesBase.StatusMachine;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Marketplace.Administration.Models;
using AlneDex.Mvc.Marketplace.Hubs;
using Fenlalio.CommonLibrary.MvcLib.Models.Application;
using Fenlalio.CommonLibrary.Entities.Business.Generated;
using Fenlalio.CommonLibrary.Messaging.Connectors;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client.Entities.Generated;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.Archive.Client.Entities;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Models.Reporting.DataRequest;
using AlneDex.Archive.AzureStorage;
using AlneDex.BusinessItemLibrary.MVC;
using static Fenlalio.CommonLibrary.Common.Constants.Generated;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Mvc.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Converters;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.ViewModels;
using Fenlalio.CommonLibrary.Metadata.Mvc;
using Fenlalio.CommonLibrary.Business.Exceptions;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.ReferenceData.Services.Contracts.Generated;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.RuleEngine;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// base class for the RequestAmendmentViewController generated from the view RequestAmendmentView 
    /// <para>Do not use properties from this class as the controller is user to generate the view so they will always be null</para>
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes the 'tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id is a fixed prefix followed by the repeater index, so index 3 gives an Id
            // ending in "_trChangedEvaluationDefineTieBreakingRuleRow_3". Every cell and image
            // below extends this Id, which keeps the elements of sibling repeater rows distinct.
            MVCViewTableRow element = new MVCViewTableRow((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_" + rowIdxRepeaterChanges,
                ParentElement = parent
            };
            // The row gets a fresh cell collection before the Add calls below use it.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdCell1;
            MVCViewTableCell tdCell2;

            // Each cell receives this row, not the outer parent, as its parent. The order of the
            // Add calls sets the order of the cells in the collection: the icon cell first, then
            // the description cell.
            tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdCell1);
            // The second cell gets the same change node and index, so both cells describe the same
            // change.
            tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdCell2);
            // The returned row already holds both cells, so the caller only needs to attach it.
            return element;
        }
        /// <summary>
        /// Initializes the 'tdCell1' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id is the row Id plus "_tdCell1". For index 3 it ends in "Row_3_tdCell1",
            // so it stays unique among the repeated rows.
            MVCViewTableCell element = new MVCViewTableCell((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_" + rowIdxRepeaterChanges + "_tdCell1",
                ParentElement = parent
            };
            // The cell gets a fresh child collection; its only child is the change icon.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgImgChange;
            // The image receives this cell as its parent and passes the index on for its own Id.
            imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(imgImgChange);
            return element;
        }
        /// <summary>
        /// Initializes the 'imgImgChange' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Id extends the cell Id with "_imgImgChange", for example
            // "..._3_tdCell1_imgImgChange".
            MVCViewImage element = new MVCViewImage((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                ParentElement = parent
            };

            // The icon path is passed through GenerateContentUrl and wrapped as a fixed string
            // value. Both rows in this file use this same icon, and its source does not depend on
            // the change node.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return element;
        }
        /// <summary>
        /// Initializes the 'tdCell2' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id suffix "_tdCell2" tells this cell apart from the icon cell of the same row.
            MVCViewTableCell element = new MVCViewTableCell((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_" + rowIdxRepeaterChanges + "_tdCell2",
                ParentElement = parent
            };
            // The description cell gets a fresh child collection before both spans are added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnChangedEvaluationDefineTieBreakingRuleToNO;
            MVCViewSpan spnChangedEvaluationDefineTieBreakingRuleToYES;

            // Both the NO span and the YES span are always added to the cell. Which one shows is
            // decided by each span's own visibility delegate, not by this method.
            spnChangedEvaluationDefineTieBreakingRuleToNO = InitializeChangedEvaluationDefineTieBreakingRuleToNODescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(spnChangedEvaluationDefineTieBreakingRuleToNO);
            // The YES span comes second in the collection, after the NO span.
            spnChangedEvaluationDefineTieBreakingRuleToYES = InitializeChangedEvaluationDefineTieBreakingRuleToYESDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(spnChangedEvaluationDefineTieBreakingRuleToYES);
            // The returned cell holds both spans whatever the change's new value is.
            return element;
        }
        /// <summary>
        /// Initializes the 'spnChangedEvaluationDefineTieBreakingRuleToNODesc' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationDefineTieBreakingRuleToNODescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A single wrapper instance is shared as help text, title and displayed text, so all
            // three show the same sentence.
            StringValueWrapper _helpTextValue = new StringValueWrapper("The question “Define tie breaking rules?” changed from yes to no");
            // The span Id is the short span name plus the repeater index, for example
            // "spnChangedEvaluationDefineTieBreakingRuleToNODesc_3". It is not built from the long
            // row prefix, so its uniqueness rests on the index alone.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationDefineTieBreakingRuleToNODesc@")
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "spnChangedEvaluationDefineTieBreakingRuleToNODesc_" + rowIdxRepeaterChanges,
                IsVisible = new DelegateValueWrapper<bool?>(() => { return ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToLower().Equals("false"); }),
                ParentElement = parent,
                HelpText = _helpTextValue,
                Title = _helpTextValue,
                Text = _helpTextValue
            };
            // This branch runs only when the text is a format wrapper; otherwise no
            // sentence-values attribute is written.
            if (element.Text is StringFormatValueWrapper)
            {
                // The list collects one entry per format value, in the same order as the format
                // values.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    // A value without content becomes an empty string, so the list keeps one entry
                    // for every format value. For example, a set value "A" and an unset value give
                    // two entries whose Values are "A" and "".
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // The entries are serialized with JsonHelper into the data-sentencevalues
                // attribute, and any earlier value under that key is overwritten.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned with its visibility still unevaluated; the delegate reads the
            // node only when the wrapper is asked for its value.
            return element;
        }
        /// <summary>
        /// Initializes the 'spnChangedEvaluationDefineTieBreakingRuleToYESDesc' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationDefineTieBreakingRuleToYESDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The YES sentence also states that new tie-breaking rules were added, so it differs
            // from the NO sentence as well as reversing it.
            StringValueWrapper _helpTextValue = new StringValueWrapper("The question “Define tie breaking rules?” changed from no to yes. Added the new tie breaking rules.");
            // The Id has the same shape as the NO span's Id but a different name, so the two spans
            // in one cell do not clash.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationDefineTieBreakingRuleToYESDesc@")
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "spnChangedEvaluationDefineTieBreakingRuleToYESDesc_" + rowIdxRepeaterChanges,
                IsVisible = new DelegateValueWrapper<bool?>(() => { return ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToLower().Equals("true"); }),
                ParentElement = parent,
                HelpText = _helpTextValue,
                Title = _helpTextValue,
                Text = _helpTextValue
            };
            // Same handling as the NO span: the attribute is written only when the text is a
            // format wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = element.Text as StringFormatValueWrapper;
                // The loop visits the format values in order and adds one entry per value.
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    // Key is always empty, and a missing value is replaced by an empty string
                    // rather than skipped.
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // The serialized list goes into the same attribute name used by the other spans.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The returned span is added by the caller after the NO span.
            return element;
        }
        /// <summary>
        /// Initializes the 'tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This row for added tie-breaking rules has the same structure as the yes/no row, but
            // its Ids use the AddTieBreakingRules name, so the two kinds of row do not collide at
            // the same index.
            MVCViewTableRow element = new MVCViewTableRow((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_" + rowIdxRepeaterChanges,
                ParentElement = parent
            };
            // A fresh cell collection is created before the two cells are added.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdCell1;
            MVCViewTableCell tdCell2;

            // The icon cell is added first and the description cell second, matching the column
            // order of the yes/no row.
            tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdCell1);
            tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(tdCell2);
            // Both cells share this row as parent and are built from the same change node.
            return element;
        }
        /// <summary>
        /// Initializes the 'tdCell1' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id is the row Id plus "_tdCell1", so it is unique per repeater index.
            MVCViewTableCell element = new MVCViewTableCell((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_" + rowIdxRepeaterChanges + "_tdCell1",
                ParentElement = parent
            };
            // The cell's only child is the change icon.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgImgChange;
            // The image receives this cell as its parent.
            imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(imgImgChange);
            return element;
        }
        /// <summary>
        /// Initializes the 'imgImgChange' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Id extends this cell's Id with "_imgImgChange".
            MVCViewImage element = new MVCViewImage((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                ParentElement = parent
            };

            // This uses the same icon path as the yes/no row.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            // The image has no visibility condition, unlike the yes/no spans.
            return element;
        }
        /// <summary>
        /// Initializes the 'tdCell2' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The second cell's Id ends in "_tdCell2" after the index.
            MVCViewTableCell element = new MVCViewTableCell((string)null)
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_" + rowIdxRepeaterChanges + "_tdCell2",
                ParentElement = parent
            };
            // This cell holds a single description span.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnChangedEvaluationAddTieBreakingRulesDesc;

            // The span gets this cell as parent and the same index for its Id.
            spnChangedEvaluationAddTieBreakingRulesDesc = InitializeChangedEvaluationAddTieBreakingRulesDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(spnChangedEvaluationAddTieBreakingRulesDesc);
            // The cell is returned with exactly one child.
            return element;
        }
        /// <summary>
        /// Initializes the 'spnChangedEvaluationAddTieBreakingRulesDesc' element in the 'RequestAmendmentView' view 
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationAddTieBreakingRulesDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A single wrapper instance supplies help text, title and text.
            StringValueWrapper _helpTextValue = new StringValueWrapper("Added new tie breaking rule");
            // No IsVisible delegate is set here, so unlike the yes/no spans this one does not
            // depend on the change's new value.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationAddTieBreakingRulesDesc@")
            {
                Controller = this, //Must be explicitly initialized with proper Controller
                Id = "spnChangedEvaluationAddTieBreakingRulesDesc_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                HelpText = _helpTextValue,
                Title = _helpTextValue,
                Text = _helpTextValue
            };
            // The sentence-values attribute is written only when the text is a format wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                // The entries follow the order of the format values.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    // Unset values become empty strings, so the entry count equals the count of
                    // format values.
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // The attribute is serialized with JsonHelper, as in the other span methods.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned for the caller to add to the description cell.
            return element;
        }
    }
}
