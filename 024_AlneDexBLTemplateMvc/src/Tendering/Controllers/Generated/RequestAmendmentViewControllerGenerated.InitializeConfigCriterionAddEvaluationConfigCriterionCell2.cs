/*
 * Builds, for one row of the changes repeater, the view elements that describe an amendment item:
 * table rows, their cells, an icon image in the first cell and a description span in the second.
 * Every builder gets the parent element, the RequestAmendmentDetailModelValueNode item and the row
 * index. It creates its element, links it to this controller and to the parent, and gives it an Id
 * that embeds the row index. It then calls the next builder down and adds the result, so one row
 * builder call yields the whole row subtree. Because each builder is virtual, a derived controller
 * can replace any single level while the levels above still call into it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Base;
    using Fenlalio.CommonLibrary.BooleanLogic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Comparers;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Encryption;
    using Fenlalio.CommonLibrary.MvcLib.EventsBroker.HubBase.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Services.Message;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Messages.General;
    using Fenlalio.CommonLibrary.Structs;
    using Fenlalio.CommonLibrary.Tasks;
    using global::AlneDex.BLBase;
    using global::AlneDex.BLBase.Types;
    using global::AlneDex.Archive.AzureStorage;
    using global::AlneDex.Archive.Client;
    using global::AlneDex.BLTemplate.Mvc;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::AlneDex.BLTemplate.Services.Contracts;
    using global::AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
    using global::AlneDex.CommonBusiness.Mvc.Common.Controllers;
    using global::AlneDex.CommonBusiness.Mvc.Common.Models;
    using global::AlneDex.CommonBusiness.Mvc.Bl.Controllers;
    using global::AlneDex.CommonBusiness.Mvc.Bl.Models;
    using global::AlneDex.CommonBusiness.Services.Contracts;
    using global::AlneDex.CommonBusiness.Services.Contracts.BL.Types;
    using global::AlneDex.CommonBusiness.Services.Contracts.Community.Types;
    using global::AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts.Generic;
    using global::AlneDex.CommonBusiness.Services.Contracts.Common.Types;
    using global::AlneDex.Mvc.Marketplace;
    using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using global::AlneDex.ReferenceData.Mvc.Client;
    using global::AlneDex.DataSheet.Mvc.Client;
    using global::AlneDex.DataSheetManager.Mvc.Constants;
    using global::AlneDex.DataSheet;
    using global::AlneDex.DataSheetManager;
    using global::AlneDex.DataSheetManager.Types;
    using global::AlneDex.DataSheetManager.Types.Extensions;
    using global::AlneDex.DataSheetManager.Types.Constants;
    using global::AlneDex.BusinessItemLibrary;
    using global::AlneDex.BusinessItemLibrary.Constants;
    using global::AlneDex.BusinessItemLibrary.Helpers;
    using global::AlneDex.BusinessItemLibrary.Mvc;
    using global::AlneDex.BusinessItemLibrary.Mvc.Helpers;
    using global::AlneDex.Services.Community.Contracts.DataModels.User;
    using global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractModels;
    using global::AlneDex.Services.Marketplace.Contracts.Tendering.DataModels;
    using global::AlneDex.Services.Marketplace.Contracts.Tendering.DataModels.RequestOfProposal;
    using AlneDex.BLTemplate.Mvc.Tendering.Constants;
    
    
    /// <summary>
    /// Controlador MVC para a Página 
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Builds the second cell of the AddEvaluationConfigCriterion row, whose only child is the
        /// description span; for row index 4 the Id ends in
        /// _trAddEvaluationConfigCriterion_4_tdCell2.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell2Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell elem = new MVCViewTableCell();
            elem.Controller = this;
            // The row index keeps the Ids of repeated rows distinct, and the same index is passed
            // on so the child span's Id refers to the same row.
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}_tdCell2", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            // The child collection must exist before Add is called; the span built below is the
            // only element placed in it.
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan AddEvaluationConfigCriterionDescInstance = InitializeAddEvaluationConfigCriterionDescElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(AddEvaluationConfigCriterionDescInstance);
            return elem;
        }
        
        /// <summary>
        /// Builds a span with a fixed sentence; the item parameter keeps the signature shared with
        /// the other builders but is not read, so every row gets the same text.
        /// </summary>
        public virtual MVCViewSpan InitializeAddEvaluationConfigCriterionDescElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            const string defaultHelpText = "An evaluation criterion was added.";
            const string defaultTitle = "An evaluation criterion was added.";
            // The key passed to the span constructor is the same for every row; only the Id below
            // varies with the row index.
            var elem = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddEvaluationConfigCriterionDesc@");
            elem.Controller = this;
            elem.Id = string.Format("spnAddEvaluationConfigCriterionDesc_{0}",rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            // HelpText and Title each get their own wrapper around the same constant sentence.
            elem.HelpText = new StringValueWrapper(defaultHelpText);
            elem.Title = new StringValueWrapper(defaultTitle);
            {
                elem.Text = new StringValueWrapper(defaultTitle);
            }
            // Tests the runtime type of Text; when it is a format wrapper, its substituted values
            // are exposed to the page as a JSON array in the data-sentencevalues attribute.
            if (elem.Text is StringFormatValueWrapper)
            {
                List<object> sentenceWithValues = new List<object>();
                var formater = elem.Text as StringFormatValueWrapper;
                // One entry per format value, in order, with text always empty; a value whose
                // HasValue is false becomes an empty string, so values x and a missing one give
                // entries with value x and value empty.
                foreach (IValueWrapper<string> value in formater.Values)
                {
                    sentenceWithValues.Add(
                    new
                    {
                        text = String.Empty,
                        value = value.HasValue ? value.Value : String.Empty
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list of anonymous objects into the
                // attribute value, with the property names text and value as the keys.
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWithValues);
                
            }
            return elem;
        }
        
        /// <summary>
        /// Builds the AmortizationPlanAdded row with exactly two cells, the icon cell added first
        /// and the description cell second.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow elem = new MVCViewTableRow();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.Cells = new MVCViewTableCellCollection();
            // Each cell is given this row as its parent, while the same item and row index flow
            // down unchanged.
            var tableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1Element(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(tableCell1);
            var tableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell2Element(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(tableCell2);
            return elem;
        }
        
        /// <summary>
        /// First cell of the AmortizationPlanAdded row; its only child is the icon image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell elem = new MVCViewTableCell();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}_tdCell1", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage AmortizationPlanAddedImgChangeInstance = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1ImgChangeElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(AmortizationPlanAddedImgChangeInstance);
            return elem;
        }
        
        /// <summary>
        /// The icon does not depend on the item: every AmortizationPlanAdded row shows the same
        /// plus image, whose Source is the result of GenerateContentUrl for a backslash-separated
        /// path under Images.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1ImgChangeElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage elem = new MVCViewImage();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            return elem;
        }
        
        /// <summary>
        /// Second cell of the AmortizationPlanAdded row; its only child is the span from
        /// InitializeAmortizationPlanAddedDescElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell2Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell elem = new MVCViewTableCell();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}_tdCell2", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan AmortizationPlanAddedDescInstance = InitializeAmortizationPlanAddedDescElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(AmortizationPlanAddedDescInstance);
            return elem;
        }
        
        /// <summary>
        /// Builds a span whose sentence fills {0} with the item's ExtraInfo; item, item.Value and
        /// ExtraInfo must not be null, since ExtraInfo is read through them several times and a
        /// null reference throws NullReferenceException.
        /// </summary>
        public virtual MVCViewSpan InitializeAmortizationPlanAddedDescElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This format string is used only for Text; HelpText and Title repeat the same
            // sentence in their own StringValueWrapper.
            string defaultFormatString = "Payment plan {0} was added";
            // HelpText and Title each get a separate StringFormatValueWrapper and value list, and
            // each list holds the value of item.Value.ExtraInfo as its single entry for {0}.
            IValueWrapper<string> defaultHelpText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Payment plan {0} was added"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo })
            };
            IValueWrapper<string> defaultTitle = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Payment plan {0} was added"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo })
            };
            // As in the criterion span, the constructor key is the same for all rows and only the
            // Id carries the row index.
            var elem = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAmortizationPlanAddedDesc@");
            elem.Controller = this;
            elem.Id = string.Format("spnAmortizationPlanAddedDesc_{0}",rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.HelpText = defaultHelpText;
            elem.Title = defaultTitle;
            {
                // Text uses the same format with one value, so it is a StringFormatValueWrapper
                // and not a plain text wrapper.
                elem.Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(defaultFormatString),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo })
                };
            }
            // Always true here, since Text was assigned a StringFormatValueWrapper just above, so
            // this span always gets the data-sentencevalues attribute.
            if (elem.Text is StringFormatValueWrapper)
            {
                // Unlike the loop in the criterion span, the single entry is built straight from
                // ExtraInfo rather than from the Values list of Text.
                List<object> sentenceWithValues = new List<object>
                {
                    new
                    {
                        // Text is always empty; when ExtraInfo holds P-7, the list is one entry
                        // with text empty and value P-7, and when HasValue is false the value is
                        // an empty string.
                        text = String.Empty,
                        value = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : String.Empty
                    }
                };
                // Serializes the one-entry list into the attribute the same way as in the
                // criterion span.
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWithValues);
                
            }
            return elem;
        }
        
        /// <summary>
        /// Builds the AmortizationPlanChanged row in the same shape as the added row: two cells,
        /// icon first and description second, with Ids under rpteAmortizationPlanChanged.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow elem = new MVCViewTableRow();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.Cells = new MVCViewTableCellCollection();
            // Cells are added in call order, and each receives this row as its parent.
            var tableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1Element(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(tableCell1);
            var tableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell2Element(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(tableCell2);
            return elem;
        }
        
        /// <summary>
        /// First cell of the AmortizationPlanChanged row; its only child is the icon image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell elem = new MVCViewTableCell();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}_tdCell1", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage AmortizationPlanChangedImgChangeInstance = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1ImgChangeElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(AmortizationPlanChangedImgChangeInstance);
            return elem;
        }
        
        /// <summary>
        /// Every AmortizationPlanChanged row shows the same pencil--exclamation image regardless of
        /// the item, with its Source taken from GenerateContentUrl.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1ImgChangeElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage elem = new MVCViewImage();
            elem.Controller = this;
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return elem;
        }
        
        /// <summary>
        /// Second cell of the AmortizationPlanChanged row; it delegates to
        /// InitializeAmortizationPlanChangedDescElement and adds that span as its sole child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell2Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell elem = new MVCViewTableCell();
            elem.Controller = this;
            // The _tdCell2 suffix after the row index keeps this cell's Id distinct from the row
            // Id and from the first cell's _tdCell1.
            elem.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}_tdCell2", rowIdxRepeaterChanges);
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan AmortizationPlanChangedDescInstance = InitializeAmortizationPlanChangedDescElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(AmortizationPlanChangedDescInstance);
            return elem;
        }
    }
}
