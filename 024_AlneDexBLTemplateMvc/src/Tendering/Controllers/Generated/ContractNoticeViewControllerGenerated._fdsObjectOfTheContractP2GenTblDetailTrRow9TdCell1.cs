/*
 * Builds row 9 of the contract notice's object-of-the-contract detail table and starts row 10, as
 * a tree of view elements owned by this controller. Each Initialize method creates its element
 * only while the backing field is still null, sets Controller and ParentElement, and then calls
 * the initializers of its children and adds the results in order. So a row initializer builds its
 * whole subtree in one call, and later calls reuse the cached instances. Visibility is given as
 * delegates over Model, so it is decided when the delegate is evaluated, not when the element is
 * built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region MVC Elements
        /// <summary>
        /// Cached elements of row 9 and the first cell of row 10; each stays null until its
        /// Initialize method assigns it, and that method's null check makes later calls return
        /// without rebuilding.
        /// </summary>
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1;
        protected MVCViewLabel _lblMainSiteOrLocationOfWorksPlaceGen;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2;
        protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation;
        protected MVCViewSpan _spnNA4Gen;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell3;
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1;
        #endregion

        #region MVC Elements Initialization
        public virtual void InitializeObjectOfTheContractP2GenDetailRow9Element()
        {
            // The null guard makes this method idempotent: a second call neither creates a new row
            // nor adds the three cells again.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow9 == null)
            {
                // The row is visible only while the current notice's full location has a value;
                // because this is a delegate, a location set on the model after initialization
                // still affects visibility.
                _fdsObjectOfTheContractP2GenTblDetailTrRow9 = new MVCViewTableRow((string)null)
                { Controller = this, Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow9", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FullLocation.HasValue)), ParentElement = _fdsObjectOfTheContractP2GenTblDetail };
                _fdsObjectOfTheContractP2GenTblDetailTrRow9.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add so the field is non-null when added,
                // and the call order Cell1, Cell2, Cell3 fixes the column order: label, field,
                // validation.
                InitializeObjectOfTheContractP2GenDetailRow9Cell1Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow9.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1);
                InitializeObjectOfTheContractP2GenDetailRow9Cell2Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow9.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2);
                InitializeObjectOfTheContractP2GenDetailRow9Cell3Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow9.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell3);
            }
        }

        public virtual void InitializeObjectOfTheContractP2GenDetailRow9Cell1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1 == null)
            {
                // ParentElement reads the row field, which is only set once the row initializer
                // has run; calling this method on its own first would leave ParentElement null and
                // keep that value, since the null guard stops any rebuild.
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1 = new MVCViewTableCell((string)null)
                { Controller = this, Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow9_tdCell1", CssClass = "Label", ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow9 };
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainSiteOrLocationOfWorksPlaceGenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1.ChildElements.Add(_lblMainSiteOrLocationOfWorksPlaceGen);
            }
        }

        public virtual void InitializeMainSiteOrLocationOfWorksPlaceGenElement()
        {
            if (_lblMainSiteOrLocationOfWorksPlaceGen == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so the label's tooltip, help
                // and visible text come from the same string.
                StringValueWrapper lblMainSiteOrLocationOfWorksPlaceGenHelpAndTitle = "Main  site or location of works, place of delivery or of performance:";
                _lblMainSiteOrLocationOfWorksPlaceGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMainSiteOrLocationOfWorksPlaceGen")
                { ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell1, HelpText = lblMainSiteOrLocationOfWorksPlaceGenHelpAndTitle, Title = lblMainSiteOrLocationOfWorksPlaceGenHelpAndTitle, Text = lblMainSiteOrLocationOfWorksPlaceGenHelpAndTitle, Controller = this, Id = "lblMainSiteOrLocationOfWorksPlaceGen" };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty field name, using an empty string for
                // a value that has none, and stores the serialized list in the data-sentencevalues
                // attribute. For example, values "A" and one without a value give [{field:"",
                // value:"A"}, {field:"", value:""}].
                if (_lblMainSiteOrLocationOfWorksPlaceGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var valObj = _lblMainSiteOrLocationOfWorksPlaceGen.Text as StringFormatValueWrapper;
                    foreach (var val in valObj.Values)
                    {
                        values.Add(new { field = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _lblMainSiteOrLocationOfWorksPlaceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeObjectOfTheContractP2GenDetailRow9Cell2Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2 == null)
            {
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2 = new MVCViewTableCell((string)null)
                { Controller = this, Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow9_tdCell2", CssClass = "Field", ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow9 };
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectOfTheContractP2GenDetailRow9Cell2LocationElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation);
                InitializeNA4GenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2.ChildElements.Add(_spnNA4Gen);
            }
        }

        public virtual void InitializeObjectOfTheContractP2GenDetailRow9Cell2LocationElement()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation == null)
            {
                // The span is bound to the notice's FullLocation through ValueNode and shown only
                // when HasAccessToContractNotice is true. The N/A span uses the negation of that
                // value, so for a given access value exactly one of the two spans is visible.
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation = new MVCViewSpan((string)null)
                { Controller = this, Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow9_tdCell2_spnLocation", ValueNode = () => Model.CurrentNotice.Value.FullLocation, IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value), ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2 };
                // Unlike the delegates, Text is read once here. The HasValue checks make it null
                // when there is no current notice or no location, instead of dereferencing a
                // missing value.
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation.Text = (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FullLocation.HasValue ? Model.CurrentNotice.Value.FullLocation : null);
                // Same sentence-values step as for the label, applied to the location text when it
                // is a format wrapper.
                if (_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var valObj = _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation.Text as StringFormatValueWrapper;
                    foreach (var val in valObj.Values)
                    {
                        values.Add(new { field = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2SpnLocation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A node identifier is attached to the model's location only when that node is
                // enabled. It is named with the span's Id, so the model node and the rendered span
                // carry the same name.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FullLocation != null && Model.CurrentNotice.Value.FullLocation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FullLocation);
                    nodeId.Name = "fdsObjectOfTheContractP2Gen_tblDetail_trRow9_tdCell2_spnLocation";
                    Model.CurrentNotice.Value.FullLocation.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeNA4GenElement()
        {
            if (_spnNA4Gen == null)
            {
                StringValueWrapper spnNA4GenHelpAndTitle = "N/A";
                _spnNA4Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNA4Gen")
                { Controller = this, IsVisible = new DelegateValueWrapper<bool?>(() => !Model.HasAccessToContractNotice.Value.Value), ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell2, HelpText = spnNA4GenHelpAndTitle, Title = spnNA4GenHelpAndTitle, Text = spnNA4GenHelpAndTitle, Id = "spnNA4Gen" };
                // Same sentence-values step again, for the N/A text.
                if (_spnNA4Gen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var valObj = _spnNA4Gen.Text as StringFormatValueWrapper;
                    foreach (var val in valObj.Values)
                    {
                        values.Add(new { field = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnNA4Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeObjectOfTheContractP2GenDetailRow9Cell3Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell3 == null)
            {
                // The validation cell is created with no ChildElements collection and gets no
                // children here; it only takes up the third column.
                _fdsObjectOfTheContractP2GenTblDetailTrRow9TdCell3 = new MVCViewTableCell((string)null)
                { Controller = this, Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow9_tdCell3", CssClass = "Validation", ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow9, };
            }
        }

        public virtual void InitializeObjectOfTheContractP2GenDetailRow10Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow10 == null)
            {
                // Row 10 is visible only when the additional locations list has a value and at
                // least one child node. The && short-circuits, so Value is not read when HasValue
                // is false; a list with ChildNodesCount 0 hides the row.
                _fdsObjectOfTheContractP2GenTblDetailTrRow10 = new MVCViewTableRow((string)null)
                { Controller = this, Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow10", IsVisible = new DelegateValueWrapper<bool?>(() => Model.AdditionalLocationsList.HasValue && Model.AdditionalLocationsList.Value.ChildNodesCount > 0), ParentElement = _fdsObjectOfTheContractP2GenTblDetail };
                _fdsObjectOfTheContractP2GenTblDetailTrRow10.Cells = new MVCViewTableCellCollection();
                // This row gets a single cell, built by its initializer before being added, the
                // same pattern as row 9.
                InitializeObjectOfTheContractP2GenDetailRow10Cell1Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow10.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1);
            }
        }
        #endregion
    }
}
