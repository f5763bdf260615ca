/*
 * Builds the view elements for two kinds of table rows inside the changes repeater of the request
 * amendment view: one row for the 'General Purpose Free Investment Check' field and one for the
 * 'General Purpose Free Investment' field. Each row method creates a row and then calls an
 * icon-cell method and a message-cell method, in that order. Each cell method in turn calls the
 * method for its single child element. Every element gets this controller, its parent and an Id
 * derived from the repeater row index, and the change item is passed down unchanged to the leaf
 * methods. All methods are virtual, so a subclass can replace any single step of the tree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.IO.Compression;
using System.Drawing;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.Repository.NHib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.NHibMapping.Mapper;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Uow;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase.ExpressionToSql;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.SearchModel;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.BI.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcBase.UI.Components.Editors;
using Fenlalio.CommonLibrary.MvcBase.UI.Components.Editors.ValuesEditorTypes;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Securities;
using Fenlalio.CommonLibrary.MvcBase.Data;
using Fenlalio.CommonLibrary.MvcBase.Data.Interfaces;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.DataViews;
using Fenlalio.BI.MvcLib.DataViews.Intefaces;
using Fenlalio.BI.MvcLib.DataViews.SearchModel;
using Fenlalio.BI.MvcLib.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.MvcLib.BL;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the Check row for one change item, with rowIdxRepeaterChanges as the repeater
        /// position. For index 3 the row Id ends in '_trGeneralPurposeFreeInvestmentCheckLog_3',
        /// and every descendant Id except the text span's extends that string.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow element = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };

            // The collection must exist before the cells are added. Adding the icon cell first and
            // the message cell second puts them at positions 0 and 1.
            element.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so each cell's ParentElement points back to
            // this row.
            MVCViewTableCell childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(childElement0);
            
            MVCViewTableCell childElement1 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckMsgElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(childElement1);
            
            return element;
        }

        /// <summary>
        /// The Id appends '_tdGeneralPurposeFreeInvestmentCheckIco' to the row Id, so index 3 gives
        /// '..._CheckLog_3_tdGeneralPurposeFreeInvestmentCheckIco'.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}_tdGeneralPurposeFreeInvestmentCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };

            // The cell holds exactly one child, the change icon built by the next method.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            
            return element;
        }

        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source wraps the URL that GenerateContentUrl returns for the relative pencil icon
            // path. That URL is resolved once, when the element is built.
            MVCViewImage element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}_tdGeneralPurposeFreeInvestmentCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };

            return element;
        }

        /// <summary>
        /// The message cell holds a single span, built by
        /// InitializeGeneralPurposeFreeInvestmentCheckTextElement with this cell as its parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}_tdGeneralPurposeFreeInvestmentCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };

            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan childElement0 = InitializeGeneralPurposeFreeInvestmentCheckTextElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            
            return element;
        }

        /// <summary>
        /// Produces the sentence describing the change from the item's OldValue to its NewValue.
        /// The same sentence is exposed as text, help text and title, plus a JSON attribute
        /// carrying the raw values.
        /// </summary>
        public virtual MVCViewSpan InitializeGeneralPurposeFreeInvestmentCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This one wrapper instance is assigned to both HelpText and Title below. Text gets
            // its own wrapper with the same format string and values.
            var helpText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'General Purpose Free Investment Check - GPFI' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }),
            };

            // Unlike the other Ids in this file, this one is not prefixed by the cell Id: index 3
            // gives just 'spnGeneralPurposeFreeInvestmentCheckText_3'. The constructor string is
            // passed as is.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralPurposeFreeInvestmentCheckText@")
            {
                Controller = this,
                Id = string.Format("spnGeneralPurposeFreeInvestmentCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The budget origin field 'General Purpose Free Investment Check - GPFI' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }),
                },
            };
                       
            // Text was assigned a StringFormatValueWrapper just above, so this branch runs
            // whenever the element is built this way. The attribute is set only inside it.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The two entries follow the same order as the format placeholders: the old value
                // first, then the new.
                var valueSet = new List<object> { new
                {
                    // Color is left empty for both entries. When OldValue has no value, the first
                    // entry's Text is an empty string rather than a null or a placeholder.
                    Color = string.Empty,
                    Text = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty,
                }, new
                {
                    Color = string.Empty,
                    Text = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty,
                }};

                // JsonHelper.SerializeToHtmlAttribute turns the two-entry list into a string
                // stored under 'data-sentencevalues'. Any value already present under that key is
                // replaced.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueSet);
            }
            
            return element;
        }

        /// <summary>
        /// Builds the plain General Purpose Free Investment row with the same shape as the Check
        /// row: an icon cell first, then a message cell. Its Ids use
        /// 'rpteGeneralPurposeFreeInvestmentEl' and 'trGeneralPurposeFreeInvestmentLog', so index 3
        /// ends in '_trGeneralPurposeFreeInvestmentLog_3'.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow element = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };

            // Cells are added icon first, message second, matching the column order of the Check
            // row.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(childElement0);
            
            MVCViewTableCell childElement1 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentMsgElement(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(childElement1);
            
            return element;
        }

        /// <summary>
        /// The Id appends '_tdGeneralPurposeFreeInvestmentIco' to this row's Id, keeping it
        /// distinct from the Check row's icon cell at the same index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}_tdGeneralPurposeFreeInvestmentIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };

            // As in the Check row, the icon cell contains only the pencil image.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            
            return element;
        }

        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Uses the same pencil icon path as the Check row, so both kinds of change rows show
            // the same marker.
            MVCViewImage element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}_tdGeneralPurposeFreeInvestmentIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };

            return element;
        }

        /// <summary>
        /// The message cell wraps a single span built by
        /// InitializeGeneralPurposeFreeInvestmentTextElement, which receives the same item and
        /// index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentElGeneralPurposeFreeInvestmentLogGeneralPurposeFreeInvestmentMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentEl_trGeneralPurposeFreeInvestmentLog_{0}_tdGeneralPurposeFreeInvestmentMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };

            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This cell is the span's parent. The text, values and any attributes come from
            // InitializeGeneralPurposeFreeInvestmentTextElement.
            MVCViewSpan childElement0 = InitializeGeneralPurposeFreeInvestmentTextElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            
            return element;
        }

    }
}
