/*
 * Builds the view elements for one row of a document grid on the procedure edit screen: a link
 * that opens a document display popup, spans for the document's description and type, and a
 * signatures table that wraps a repeater built by another method. Each builder takes the parent
 * element, the row's document node and the row index, and puts the index into the element Id so
 * that every row gets distinct ids. The link and span builders copy any StringFormatValueWrapper
 * values into a data-sentencevalues attribute. The span builders also tag enabled value nodes with
 * a node identifier. The link reads Model.ModelKey and Model.CurrentDossier, so the model must be
 * loaded before it is built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.RequestHandlers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Implements the base controller for screen Procedure edit.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Properties

        #endregion

        #region Methods


        /// <summary>
        /// Initializes a DocumentNameP2Gen's document name element.
        /// </summary>
        public virtual MVCViewLink InitializeDocumentNameElement(MVCViewElement parent, DocumentModelValueNode item, Int32 rowIdxGridDocumentList)
        {
            var lnkDocumentName = new MVCViewLink { Controller = this };
            // The row index keeps ids unique across the grid; row 3 gives "lnkDocumentName_3".
            lnkDocumentName.Id = String.Format("lnkDocumentName_{0}", rowIdxGridDocumentList);
            lnkDocumentName.ParentElement = parent;
            lnkDocumentName.Text = item.Value.Name;
            // The link never opens in a new window itself; the popup trigger added below does the
            // opening.
            lnkDocumentName.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {return false;});
            // The cast yields null unless Text is a format wrapper, so the attribute is written
            // only for formatted sentences.
            var lnkDocumentName_sentenceWrapper = lnkDocumentName.Text as StringFormatValueWrapper;

            if(lnkDocumentName_sentenceWrapper != null)
            {
                var sentenceValues = new List<object>();
                foreach(var value in lnkDocumentName_sentenceWrapper.Values)
                {
                    // Each value becomes a pair with an empty prefix, and a missing value becomes
                    // an empty trail so the list keeps one entry per wrapper value; values "A" and
                    // none give [{"", "A"}, {"", ""}].
                    sentenceValues.Add( new {Prefix = String.Empty, Trail = value.HasValue ? value.Value : String.Empty} );
                }

                // Serialized for use inside an HTML attribute, so the client can read the sentence
                // parts from the element.
                lnkDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Opens DocumentDisplay/Index in a 750 by 550 resizable popup and passes the document
            // id and the dossier's PPI. The callback URL is built from the model key and points at
            // the ProcedureEdit RefreshContracts action.
            lnkDocumentName.OnClick.Add(
                new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentDisplay",
                    ActionName = "Index",
                    PopupWindowName = "DisplayDocument",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "RefreshContracts", false),
                    Arguments = new MVCViewArgumentCollection( new[] { new MVCViewArgument() { Name = "id", Value = item.Value.Id },  new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.CurrentDossier.Value.PPI } }),
                    PopupResizable = true
                });
            // The popup's target action name is handed to the base controller so it can apply that
            // action's configuration to this link.
            GetServiceActionConfiguration(new[] { "DocumentDisplay.Index" }, lnkDocumentName);



            return lnkDocumentName;
        }

        /// <summary>
        /// Initializes a ColumnDocumentDescriptionP2Gen' document description element.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(MVCViewElement columnDocumentDescriptionColumn, DocumentModelValueNode item, Int32 rowIdxGridDocumentList)
        {
            var spnDocumentDescription = new MVCViewSpan { Controller = this };
            // Same per-row scheme as the link; row 2 gives
            // "tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_2".
            spnDocumentDescription.Id = String.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
            // A lambda rather than a value, so the node is read when the span uses it, not when it
            // is built.
            spnDocumentDescription.ValueNode = () => item.Value.Description;
            spnDocumentDescription.ParentElement = columnDocumentDescriptionColumn;
            // Null when the row or its description has no value, which leaves the span without
            // text.
            spnDocumentDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            var spnDocumentDescription_sentenceWrapper = spnDocumentDescription.Text as StringFormatValueWrapper;

            if(spnDocumentDescription_sentenceWrapper != null)
            {
                var sentenceValues = new List<object>();
                foreach(var value in spnDocumentDescription_sentenceWrapper.Values)
                {
                    sentenceValues.Add( new {Prefix = String.Empty, Trail = value.HasValue ? value.Value : String.Empty} );
                }

                spnDocumentDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // Only an enabled description node gets an identifier. Its Name repeats the span Id,
            // which ties the node back to this row's element.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                nodeIdentifier.Name = $"tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{rowIdxGridDocumentList}";
                item.Value.Description.NodeId = nodeIdentifier;
            }

            return spnDocumentDescription;
        }


        /// <summary>
        /// Initializes a ColumnDocumentTypeP2Gen' document type element.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentTypeP2GenDocumentTypeElement(MVCViewElement columnDocumentTypeColumn, DocumentModelValueNode item, Int32 rowIdxGridDocumentList)
        {
            var spnDocumentType = new MVCViewSpan { Controller = this };
            spnDocumentType.Id = String.Format("tdColumnDocumentTypeP2Gen_spnDocumentType_{0}", rowIdxGridDocumentList);
            // Read lazily, like the description span's node.
            spnDocumentType.ValueNode = () => item.Value.Type;
            spnDocumentType.ParentElement = columnDocumentTypeColumn;
            // Null when the row or its type has no value.
            spnDocumentType.Text = item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null;
            var spnDocumentType_sentenceWrapper = spnDocumentType.Text as StringFormatValueWrapper;

            if(spnDocumentType_sentenceWrapper != null)
            {
                var sentenceValues = new List<object>();
                foreach(var value in spnDocumentType_sentenceWrapper.Values)
                {
                    sentenceValues.Add( new {Prefix = String.Empty, Trail = value.HasValue ? value.Value : String.Empty} );
                }

                spnDocumentType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // As with the description, only an enabled type node is tagged, with a name equal to
            // the span Id.
            if (item.HasValue && item.Value.Type != null && item.Value.Type.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Type);
                nodeIdentifier.Name = $"tdColumnDocumentTypeP2Gen_spnDocumentType_{rowIdxGridDocumentList}";
                item.Value.Type.NodeId = nodeIdentifier;
            }

            return spnDocumentType;
        }

        /// <summary>
        /// Initializes a ColumnSignP2Gen' table signatures element.
        /// </summary>
        public virtual MVCViewTable InitializeColumnSignP2GenTableSignaturesElement(MVCViewElement columnSignColumn, DocumentModelValueNode item, Int32 rowIdxGridDocumentList)
        {
            var tblTableSignatures = new MVCViewTable { Controller = this };
            tblTableSignatures.Id = String.Format("tdColumnSignP2Gen_tblTableSignatures_{0}", rowIdxGridDocumentList);
            tblTableSignatures.CssClass = "TableSignatures";
            // A percentage width, so the table sizes to its column rather than to a fixed width.
            tblTableSignatures.Width = new System.Web.UI.WebControls.Unit("90%");
            tblTableSignatures.ParentElement = columnSignColumn;
            // A fresh collection is created here, so the repeater added below is the table's only
            // child.
            tblTableSignatures.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The repeater gets this table as parent and the same row index, so its ids follow
            // this row.
            var rptSignatures = InitializeColumnSignP2GenTableSignaturesSignaturesElement(tblTableSignatures, item, rowIdxGridDocumentList);
            tblTableSignatures.ChildElements.Add(rptSignatures);



            return tblTableSignatures;
        }
        #endregion
    }
}
