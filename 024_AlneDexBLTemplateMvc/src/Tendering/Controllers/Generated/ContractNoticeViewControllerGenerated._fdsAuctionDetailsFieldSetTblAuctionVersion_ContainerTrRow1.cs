/*
 * Lazily builds part of the view-element tree for a contract notice page: the Form table holding
 * the auction version row, that row, its three cells and the version label, plus the disabled
 * auction type select and the third cell of the auction type row. Each Initialize method does its
 * work only while its backing field is null. It sets controller, id, CSS class and parent, stores
 * the new element in that field, then calls its children's initializers and adds them in order.
 * Because a child reads its ParentElement from the parent's field, each parent must be stored
 * before its child initializers run. Control flows top-down from the container table to the row,
 * to the cells, to the label and select inside them.
 */
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Services;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Contexts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.WebServices;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region MVC elements declarations
        /// <summary>
        /// Root of the auction version row subtree; null until
        /// InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Element runs, and once set
        /// that initializer skips its whole body on later calls.
        /// </summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1;
        /// <summary>
        /// Left cell of the row; InitializeAuctionVersion_LabelElement reads this field as the
        /// label's parent.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblAuctionVersion_Label;
        /// <summary>
        /// Middle cell, holding _selAuctionVersion_Field.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2;
        protected MVCViewSelect _selAuctionVersion_Field;
        /// <summary>
        /// Right cell, added to the row's Cells third.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3;
        #endregion MVC elements declarations

        #region MVC elements createion

        /// <summary>
        /// Creates the auction type select once, binds it to the current request's auction type
        /// node, and builds options from Model.AuctionTypeMethod. The node gets an identifier only
        /// when it is present and enabled.
        /// </summary>
        public virtual void InitializeAuctionType_FieldElement()
        {
            if (_selAuctionType_Field == null)
            {
                // One wrapper around an empty string serves as both HelpText and Title, so both
                // properties hold the same object.
                StringValueWrapper helpTextAndTitleValue = new StringValueWrapper("");
                // Alias of the controller itself, so the assignment through it near the end writes
                // this instance's field.
                var _selAuctionType_FieldCreated = this;
                var selAuctionType_FieldCreated = new MVCViewSelect("BusinessLine.Tendering.ContractNoticeView.selAuctionType_Field");

                selAuctionType_FieldCreated.Controller = this;
                selAuctionType_FieldCreated.Id = "selAuctionType_Field";
                selAuctionType_FieldCreated.Name = "selAuctionType_Field";
                // A lambda, so Model.CurrentEAuctionRequest.Value is read when the select asks for
                // its node, not at this line.
                selAuctionType_FieldCreated.ValueNode = () => Model.CurrentEAuctionRequest.Value.EAuctionType;
                selAuctionType_FieldCreated.CssClass = "Field";
                selAuctionType_FieldCreated.InvisibleCssClass = "Field";
                // The select is built disabled whatever the node's state; the identifier block
                // below depends on the node's own IsEnabled, not on this flag.
                selAuctionType_FieldCreated.IsEnabled = false;
                // The parent cell field is read at this moment, so a cell not yet initialized
                // would leave ParentElement null.
                selAuctionType_FieldCreated.ParentElement = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2;
                selAuctionType_FieldCreated.HelpText = helpTextAndTitleValue;
                selAuctionType_FieldCreated.Title = helpTextAndTitleValue;
                selAuctionType_FieldCreated.LoadMSDropdownScript = false;
                selAuctionType_FieldCreated.DropDownOrientation = MVCViewEnumDropDownOrientation.BottomOrEverywhere;
                // For each entry the option's resource key is the EAuctionRequestType prefix plus
                // the enum name, the text is the enum name, and the submitted value is the
                // integer, so an entry whose enum value is 3 posts "3". Selected is true only when
                // the request has a type equal to that entry.
                selAuctionType_FieldCreated.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EAuctionRequestTypeValueNode, EAuctionRequestTypeDataContract?>(Model.AuctionTypeMethod, itemAuctionType_Field => new MVCViewOption("Marketplace.Eauctions.EAuctionRequestType." + itemAuctionType_Field.Value.ToString()) { Text = new StringValueWrapper(itemAuctionType_Field.Value.ToString()), Value = new StringValueWrapper(((int)itemAuctionType_Field.Value.Value).ToString()), Selected = Model.CurrentEAuctionRequest.Value.EAuctionType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionType.Value.Equals(itemAuctionType_Field.Value) });
                // Storing the element ends the first-call path; from here on the null check above
                // skips the whole block.
                _selAuctionType_FieldCreated._selAuctionType_Field = selAuctionType_FieldCreated;

                // Registers the screen code that prefixes every option resource key built above.
                IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestType");

                // Conditions short-circuit left to right, so a missing request or a null type node
                // skips the identifier without dereferencing anything further.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionType != null && Model.CurrentEAuctionRequest.Value.EAuctionType.IsEnabled)
                {
                    // The identifier wraps the same node the select is bound to and carries the
                    // select's Name, tying node and element by that string.
                    var selAuctionType_FieldCreatedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionType);

                    selAuctionType_FieldCreatedNodeIdentifier.Name = "selAuctionType_Field";
                    Model.CurrentEAuctionRequest.Value.EAuctionType.NodeId = selAuctionType_FieldCreatedNodeIdentifier;
                }
            }
        }

                /// <summary>
                /// Creates the Validation-styled third cell of the auction type row once, with no
                /// children, taking its parent from the auction type row field as it stands now.
                /// </summary>
                public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell3Element()
        {
            if (_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3 == null)
            {
                var _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created = this;
                var fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created = new MVCViewTableCell();

                fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created.Controller = this;
                fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created.Id = "fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1_tdCell3";
                fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created.CssClass = "Validation";
                fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created.ParentElement = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1;
                _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created._fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3 = fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3Created;
            }
        }

                /// <summary>
                /// Entry point for the auction version subtree: creates the Form table under
                /// _fdsAuctionDetailsFieldSet, then builds row 1 and appends it as the table's only
                /// child.
                /// </summary>
                public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerElement()
        {
            if (_fdsAuctionDetailsFieldSetTblAuctionVersion_Container == null)
            {
                var _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated = this;
                var fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated = new MVCViewTable();

                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated.Controller = this;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated.Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated.CssClass = "Form";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated.ParentElement = _fdsAuctionDetailsFieldSet;
                // Must come before the row initializer call, because the row reads this field as
                // its ParentElement; swapping the two would give the row a null parent.
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated._fdsAuctionDetailsFieldSetTblAuctionVersion_Container = fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the row was already built by an earlier direct call, this does nothing and
                // the existing row is still added below.
                InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Element();
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerCreated.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1);
            }
        }

                /// <summary>
                /// Builds row 1 and then its cells in order 1, 2, 3, so the Cells collection
                /// matches left-to-right column order.
                /// </summary>
                public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Element()
        {
            if (_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1 == null)
            {
                var _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created = this;
                var fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created = new MVCViewTableRow();

                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created.Controller = this;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created.Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created.ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_Container;
                // Stored before Cells is set because the next line goes through the field, not the
                // local, and the cell initializers read the field as their parent.
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1 = fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1Created;
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell1Element();
                // Adds whatever the field holds after the call, so a cell created earlier is
                // reused rather than rebuilt.
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2);
                InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3);
            }
        }

                /// <summary>
                /// Creates the label cell with non-wrapping label styling and places the version
                /// label inside it.
                /// </summary>
                public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell1Element()
        {
            if (_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1 == null)
            {
                var _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created = this;
                var fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created = new MVCViewTableCell();

                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created.Controller = this;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created.Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1_tdCell1";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created.CssClass = "Label NoWrapText";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created.ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1;
                // Stored before the label initializer runs, since the label takes this field as
                // its parent.
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1 = fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionVersion_LabelElement();
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1Created.ChildElements.Add(_lblAuctionVersion_Label);
            }
        }

                /// <summary>
                /// Creates the label once with fixed text "Auction Version", also used as help text
                /// and title. When that text is a format wrapper, its parts are also written to a
                /// data attribute.
                /// </summary>
                public virtual void InitializeAuctionVersion_LabelElement()
        {
            if (_lblAuctionVersion_Label == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper helpTextAndTitleValue = new StringValueWrapper("Auction Version");
                var _lblAuctionVersion_LabelCreated = this;
                var lblAuctionVersion_LabelCreated = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAuctionVersion_Label");

                lblAuctionVersion_LabelCreated.Controller = this;
                lblAuctionVersion_LabelCreated.Id = "lblAuctionVersion_Label";
                lblAuctionVersion_LabelCreated.ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell1;
                lblAuctionVersion_LabelCreated.HelpText = helpTextAndTitleValue;
                lblAuctionVersion_LabelCreated.Title = helpTextAndTitleValue;
                lblAuctionVersion_LabelCreated.Text = helpTextAndTitleValue;
                _lblAuctionVersion_LabelCreated._lblAuctionVersion_Label = lblAuctionVersion_LabelCreated;

                    // Tests the runtime type of the stored Text; the block runs only when it is a
                    // StringFormatValueWrapper.
                    if (_lblAuctionVersion_Label.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValueParts = new List<object>();
                        StringFormatValueWrapper sentenceParts = _lblAuctionVersion_Label.Text as StringFormatValueWrapper;

                        // Each part becomes a pair of an empty string and the part's value, or an
                        // empty string when the part has no value; parts "A" and a missing one
                        // give ("", "A") and ("", "").
                        foreach (IValueWrapper<string> sentencePart in sentenceParts.Values)
                            sentenceValueParts.Add(new Tuple<string, string>(string.Empty, sentencePart.HasValue ? sentencePart.Value : string.Empty));

                        // JsonHelper serializes the pair list into the data-sentencevalues
                        // attribute, replacing any earlier value under that key.
                        _lblAuctionVersion_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueParts);
                    }
            }
        }

                /// <summary>
                /// Creates the Field-styled middle cell and places the auction version select in
                /// it.
                /// </summary>
                public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell2Element()
        {
            if (_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2 == null)
            {
                var _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created = this;
                var fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created = new MVCViewTableCell();

                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created.Controller = this;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created.Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1_tdCell2";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created.CssClass = "Field";
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created.ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1;
                // Assigned before InitializeAuctionVersion_FieldElement runs, matching the pattern
                // above where a select reads its cell field as ParentElement.
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2 = fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created;
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionVersion_FieldElement();
                // Adds the select held in the field after the call, whether it was just created or
                // already existed.
                fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2Created.ChildElements.Add(_selAuctionVersion_Field);
            }
        }
        #endregion MVC elements createion
    }
}
