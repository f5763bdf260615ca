/*
 * Lazily builds one branch of a controller's view element tree: the field cell of the
 * unique-identifier row with its span, and the replying-authority row with its label cell and
 * field cell. Each initializer runs its body only while its backing field is still null, so
 * repeated calls reuse the first element. The body creates the element with Controller set to this
 * and ParentElement read from the parent's field, then calls the child initializers and adds the
 * resulting child fields to its own collection. A parent's field must be assigned before its
 * children are created, because each child copies the parent reference when it is constructed.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Metadata;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    #endregion

    /// <summary>
    /// Contains the Controller class that defines the view element referencing logic, model hydration, event handling, among other concerns.
    /// </summary>
    public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Creates the unique-identifier field cell once, then builds its single span child and
        /// attaches it; repeat calls leave the existing cell and its children untouched.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierCell2Element()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2 == null)
            {
                // The "Field" CSS class marks the value column of the row, in contrast to the
                // "Label" class used for the first cell of the replying-authority row.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowUniqueIdentifier_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier
                };
                // The child collection has to exist before the Add below, and the span initializer
                // must run first so that the field being added is no longer null.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierCell2UniqueIdentifierElement();
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier);
            }
        }

        public virtual void InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierCell2UniqueIdentifierElement()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier == null)
            {
                // ParentElement is taken from the cell field, which the caller has already
                // assigned, so the span links back to the cell that will contain it.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier",
                    ValueNode = () => Model.CurrentDossier.Value.UniqueIdentifier,
                    ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2
                };
                // Text gets the identifier wrapper only when both the dossier and its identifier
                // report HasValue; otherwise Text is null and the format-wrapper branch below is
                // skipped.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text =
                    Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier.HasValue
                        ? Model.CurrentDossier.Value.UniqueIdentifier
                        : null;

                // Runs only when Text holds a StringFormatValueWrapper; each inner value becomes a
                // name/value pair for the data-sentencevalues attribute.
                if (_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // A value without content is stored as an empty string, so wrappers "A"
                        // and an empty one yield [{Name:"",Value:"A"},{Name:"",Value:""}].
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // This test differs from the one above: it needs the identifier to be non-null and
                // IsEnabled, not HasValue, so a disabled identifier gets no node id.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier != null && Model.CurrentDossier.Value.UniqueIdentifier.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.UniqueIdentifier);
                    // The node name repeats the span's Id exactly, which ties the model node to
                    // the rendered element; both strings have to change together.
                    nodeIdentifier.Name = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier";
                    Model.CurrentDossier.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the replying-authority row once, then its two cells in order, so the label cell
        /// comes before the field cell in the row.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowReplyingAuthorityElement()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority == null)
            {
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowReplyingAuthority",
                    ParentElement = _fdsMainInfoP2GenTblChangeMainInfo
                };
                // The cell collection is created before either child initializer runs, and each
                // cell is added right after its initializer assigns the field.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority.Cells = new MVCViewTableCellCollection();
                InitializeMainInfoP2GenChangeMainInfoRowReplyingAuthorityCell1Element();
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority.Cells.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1);
                InitializeMainInfoP2GenChangeMainInfoRowReplyingAuthorityCell2Element();
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority.Cells.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2);
            }
        }

        /// <summary>
        /// Builds the label cell of the replying-authority row, holding only the replying-authority
        /// label.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowReplyingAuthorityCell1Element()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1 == null)
            {
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowReplyingAuthority_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority
                };
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReplyingAuthority1GenElement();
                // The label is added after its initializer runs, so the field is set and its
                // ParentElement already points at this cell.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1.ChildElements.Add(_lblReplyingAuthority1Gen);
            }
        }

        public virtual void InitializeReplyingAuthority1GenElement()
        {
            if (_lblReplyingAuthority1Gen == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // "Replying Authority" string.
                var labelText = new StringValueWrapper("Replying Authority");
                // The constructor argument is a dotted key naming the business line, page and
                // label id, passed in alongside the literal text.
                _lblReplyingAuthority1Gen = new MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo_Deprecated.lblReplyingAuthority1Gen")
                {
                    Controller = this,
                    Id = "lblReplyingAuthority1Gen",
                    ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };

                // The same sentence-values serialization as for the span, applied only if the
                // label's Text is a StringFormatValueWrapper.
                if (_lblReplyingAuthority1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _lblReplyingAuthority1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblReplyingAuthority1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of the replying-authority row and fills it with the select element
        /// created by its initializer.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowReplyingAuthorityCell2Element()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2 == null)
            {
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowReplyingAuthority_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority
                };
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReplyingAuthoritySelectElement();
                // The select is added only after its initializer has run, matching the
                // build-then-attach order used for every other child.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2.ChildElements.Add(_lkpReplyingAuthoritySelect);
            }
        }
    }
}
