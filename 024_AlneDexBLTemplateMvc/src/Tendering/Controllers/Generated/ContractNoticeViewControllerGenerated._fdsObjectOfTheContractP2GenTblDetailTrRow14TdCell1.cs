/*
 * Builds the view elements for a contract notice display: a span and a details link for each row
 * of an additional-locations grid, and the fourteenth row of the object-of-the-contract detail
 * table with its label cell and price cell. The grid methods take the column element, a location
 * value node and a row index, and put that index into each element id so every grid row gets
 * distinct ids. The detail-row initializers are lazy and nested. The row creates itself first,
 * then asks each cell initializer to build its cell, and each cell builds its child, so a parent
 * field is already set when a child names it as ParentElement. Several methods share one step:
 * when an element's Text is a StringFormatValueWrapper, its values are written into a
 * data-sentencevalues attribute.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The base controller for the ContractNoticeView display view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Properties
        #region UI Elements

        /// <summary>
        /// Gets the ObjectOfTheContractP2Gen_tblDetail_trRow14_tdCell1 element.
        /// </summary>
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1;

        /// <summary>
        /// Gets the lblMainObjectBasePriceGen element.
        /// </summary>
        protected MVCViewLabel _lblMainObjectBasePriceGen;

        /// <summary>
        /// Gets the ObjectOfTheContractP2Gen_tblDetail_trRow14_tdCell2 element.
        /// </summary>
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2;

        /// <summary>
        /// Gets the cbxPriceGen element.
        /// </summary>
        protected MvcViewCurrencyBox _cbxPriceGen;

        /// <summary>
        /// Gets the ObjectOfTheContractP2Gen_tblDetail_trRow14_tdCell3 element.
        /// </summary>
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell3;

        #endregion

        #endregion

        #region AddressColumnColumn

        /// <summary>
        /// Creates and initializes the _spnAddress element if needed.
        /// This is based on the StreetAddress of the location.
        /// </summary>
        public virtual MVCViewSpan InitializeAddressColumnP2GenAddressElement(MVCViewElement addressColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, Int32 rowIdxAdditionalLocationsGrid)
        {
            // The row index keeps ids distinct, so row 2 gets "tdAddressColumnP2Gen_spnAddress_2".
            // ValueNode is a lambda, so the street address is read whenever the framework
            // evaluates it, not now. Text is null unless both the item and its street address have
            // a value, which keeps item.Value from being read on an empty node.
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdAddressColumnP2Gen_spnAddress_{0}", rowIdxAdditionalLocationsGrid),
                ValueNode = () => item.Value.StreetAddress,
                ParentElement = addressColumnColumn,
                Text = item.HasValue && item.Value.StreetAddress.HasValue ? item.Value.StreetAddress : null
            };

            // Each value of a format wrapper becomes an entry with an empty Description, and a
            // value without content becomes an empty string. For example, two values "Main St" and
            // one with no value give entries "Main St" and "" in that order. The list is then
            // serialized for use as an HTML attribute.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var jsonArray = new List<object>();
                var tempText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var str in tempText.Values)
                    jsonArray.Add(new 
                    {
                        Description = string.Empty,
                        Value = str.HasValue ? str.Value : string.Empty
                    });

                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArray);
            }

            // This check tests StreetAddress against null rather than HasValue, so an enabled
            // address node with no value still gets an identifier. The identifier's name is the
            // same string as the span's Id, which ties the model node to this span for the given
            // row.
            if (item.HasValue && item.Value.StreetAddress != null && item.Value.StreetAddress.IsEnabled)
            {
                var tempAttribute = new MVCViewElementNodeIdentifier(item.Value.StreetAddress);

                tempAttribute.Name = string.Format("tdAddressColumnP2Gen_spnAddress_{0}", rowIdxAdditionalLocationsGrid);
                // This assigns to the model's value node, so the change is visible outside this
                // method and the latest call for a node sets its NodeId.
                item.Value.StreetAddress.NodeId = tempAttribute;
            }

            return result;
        }

        #endregion

        #region LocationColumnColumn

        /// <summary>
        /// Creates and initializes the _spnLocation element if needed.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, Int32 rowIdxAdditionalLocationsGrid)
        {
            // Only the controller, a row-indexed id and the parent are set here, so row 0 gets
            // "spnLocation_0". No Text is assigned in this initializer.
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnLocation_{0}", rowIdxAdditionalLocationsGrid),
                ParentElement = locationColumnColumn
            };



            // This runs the same sentence-values step as the address span, using whatever Text the
            // span holds after construction.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var jsonArray = new List<object>();
                var tempText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                
                foreach(var str in tempText.Values)
                   jsonArray.Add(new {Description = string.Empty,
                                            Value = str.HasValue ? str.Value : string.Empty
                                            });
                   

                   result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArray);
            }

            return result;
        }

        #endregion

        #region DetailsColumn

        /// <summary>
        /// Creates and initializes the _lnkDetailsLink element if needed.
        /// </summary>
        public virtual MVCViewLink InitializeDetailsLinkP3GenElement(MVCViewElement detailsColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, Int32 rowIdxAdditionalLocationsGrid)
        {
            // One wrapper is shared by HelpText, Title and Text, so the link's tooltip, title and
            // caption all read "Details".
            var helpTextValue = new StringValueWrapper(@"Details");

            var result = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDetailsLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDetailsLinkP3Gen_{0}", rowIdxAdditionalLocationsGrid),
                ParentElement = detailsColumnColumn,
                HelpText = helpTextValue,
                Title = helpTextValue,
                Text = helpTextValue,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false) // evaluate expression to return bool value
            };

            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var jsonArray = new List<object>();
                var tempText = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var str in tempText.Values)
                    jsonArray.Add(new
                    {
                        Description = string.Empty,
                        Value = str.HasValue ? str.Value : string.Empty
                    });

                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArray);
            }

            // A click opens a modal dialog that loads the View action of
            // ContractNoticeAdditionalLocationViewSupport in this controller's area. The dialog is
            // 370 high, closes on the modal control but not on Esc, and shows a title. The row's
            // UniqueIdentifier is read when the trigger is built and is passed as
            // additionalLocationUniqueIdentifier.
            result.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger() { ModalDialogId = "View", DialogHeight = 370, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "ContractNoticeAdditionalLocationViewSupport", ActionName = "View", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "additionalLocationUniqueIdentifier", Value = item.Value.UniqueIdentifier }) });

            return result;
        }

        #endregion

        #region ObjectOfTheContractP2GenDetailRow14

        /// <summary>
        /// Called when the controller is being initialized, this method initializes the _fdsObjectOfTheContractP2GenDetailRow14 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow14Element()
        {
            // The early return makes repeated calls harmless: an existing row keeps its cells and
            // nothing is rebuilt.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow14  != null)
            {
                return;
            }

            // IsVisible is a delegate evaluated later against the current model. The row is shown
            // only when DefineBasePrice has a value and that value equals true. A missing or false
            // flag hides it.
            _fdsObjectOfTheContractP2GenTblDetailTrRow14 = new MVCViewTableRow()
            {
                Controller = this,
                Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow14",
                IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.CurrentNotice.Value.DefineBasePrice.HasValue && Model.CurrentNotice.Value.DefineBasePrice.Value.Value.Equals(true)),
                ParentElement = _fdsObjectOfTheContractP2GenTblDetail             };

            // Each cell initializer runs before its Add, so the field it sets is filled when it is
            // added. Cells are added in order 1, 2, 3, which sets their column order in the row.
            _fdsObjectOfTheContractP2GenTblDetailTrRow14.Cells = new MVCViewTableCellCollection();
            InitializeObjectOfTheContractP2GenDetailRow14Cell1Element();
            _fdsObjectOfTheContractP2GenTblDetailTrRow14.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1);
            InitializeObjectOfTheContractP2GenDetailRow14Cell2Element();
            _fdsObjectOfTheContractP2GenTblDetailTrRow14.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2);
            InitializeObjectOfTheContractP2GenDetailRow14Cell3Element();
            _fdsObjectOfTheContractP2GenTblDetailTrRow14.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell3);
        }

        /// <summary>
        /// Called when the controller is being initialized, this method initializes the _fdsObjectOfTheContractP2GenDetailRow14Cell1 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow14Cell1Element()
        {
            // Same guard as the row: a cell that already exists is kept as it is.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1  != null)
            {
                return;
            }

            // The "Label" class marks this as the caption cell, while the second cell uses
            // "Field". ParentElement points at the row field, so the row must be set before this
            // runs, as the row initializer ensures.
            _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow14_tdCell1",
                CssClass = "Label",
                ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow14             };

            // The child collection is created before the label initializer runs, and the label is
            // then appended. If the label already existed, the existing instance is added to this
            // new collection.
            _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainObjectBasePriceGenElement();
            _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1.ChildElements.Add(_lblMainObjectBasePriceGen);
        }

        /// <summary>
        /// Called when the controller is being initialized, this method initializes the _lblMainObjectBasePriceGen element.
        /// </summary>
        public virtual void InitializeMainObjectBasePriceGenElement()
        {
            if (_lblMainObjectBasePriceGen  != null)
            {
                return;
            }
            // The caption text doubles as help text and title, as with the details link.
            var helpTextValue = new StringValueWrapper(@"Main Object Base Price:");

            // The label's ParentElement is cell 1, so cell 1 must already exist when this runs.
            // The cell 1 initializer guarantees that by creating the cell before calling here.
            _lblMainObjectBasePriceGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMainObjectBasePriceGen")
            {
                Controller = this,
                Id = "lblMainObjectBasePriceGen",
                ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell1,
                HelpText = helpTextValue,
                Title = helpTextValue,
                Text = helpTextValue
            };

            // This is the same sentence-values step applied to the label's Text.
            if (_lblMainObjectBasePriceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var jsonArray = new List<object>();
                var tempText = _lblMainObjectBasePriceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var str in tempText.Values)
                    jsonArray.Add(new
                    {
                        Description = string.Empty,
                        Value = str.HasValue ? str.Value : string.Empty
                    });

                _lblMainObjectBasePriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArray);
            }

        }

        /// <summary>
        /// Called when the controller is being initialized, this method initializes the _fdsObjectOfTheContractP2GenDetailRow14Cell2 element.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow14Cell2Element()
        {
            // Same lazy guard as the other cells.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2  != null)
            {
                return;
            }

            // This cell holds the price input and is styled with the "Field" class.
            _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow14_tdCell2",
                CssClass = "Field",
                ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow14             };

            // The price box is built by InitializePriceGenElement, and the _cbxPriceGen field is
            // then appended as the cell's only child.
            _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializePriceGenElement();
            _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2.ChildElements.Add(_cbxPriceGen);
        }

        #endregion

    }
}
