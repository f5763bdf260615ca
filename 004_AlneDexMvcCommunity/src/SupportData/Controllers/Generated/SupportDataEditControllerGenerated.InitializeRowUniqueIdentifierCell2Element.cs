/*
 * Builds, on demand, the view elements of two rows in the support data edit form's header table:
 * the second and third cells of the unique identifier row, and the whole support data type row.
 * Each Initialize method creates its element only while its backing field is still null, so
 * repeated calls reuse the same object. A parent first calls the initializer of each child and
 * then adds that child's field to its cell or child collection. Elements bound to model values
 * register a node identifier on the model value when it is present and enabled. The type select
 * posts its changes back to this controller through an Ajax action.
 */
#region Using

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Base;
using AlneDex.Mvc.Community.Books.Models;
using AlneDex.Mvc.Community.ExternalBookPublication.Models;
using AlneDex.Mvc.Community.ExternalParagraph.Models;
using AlneDex.Mvc.Community.EQuestions.Models;
using AlneDex.Mvc.Community.Support.Models;
using AlneDex.Mvc.Community.ValueSet.Controllers;
using AlneDex.Mvc.Community.ValueSet.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ExternalBookPublication;
using AlneDex.Services.Community.Contracts.ExternalParagraph;
using AlneDex.Services.Community.Contracts.EQuestions;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.ValueSet;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CommonObjectClassification.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeBuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ResultHolders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.ResultHolders;

using System.Web.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.Receiver;
using AlneDex.Services.Community.Contracts.TranslatorManagement;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.SolutionMetaModel;
using Fenlalio.CommonLibrary.MetaModels.SolutionMetaModel.SolutionAttributes.ScreenAttributes;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    #region SupportDataEditControllerGenerated Class

    /// <summary>
    /// This class is the controller for fds module SupportDataEdit screen
    /// </summary>
    public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel>
    {
        #region Methods

        #region Element Initialize Methods
        #region RowUniqueIdentifier

        /// <summary>
        /// Builds the field cell of the unique identifier row. ParentElement reads
        /// _trRowUniqueIdentifier at creation time, so that row must already be initialized or the
        /// cell keeps a null parent.
        /// </summary>
        public virtual void InitializeRowUniqueIdentifierCell2Element()
        {
            if (_trRowUniqueIdentifierTdCell2 == null)
            {
                _trRowUniqueIdentifierTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowUniqueIdentifier_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowUniqueIdentifier
                };
                // Initialize child elements
                _trRowUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection();

                // The span initializer has to run before the Add below; otherwise the span field
                // would still be null when it is added.
                InitializeRowUniqueIdentifierCell2UniqueIdentifierElement();

                _trRowUniqueIdentifierTdCell2.ChildElements.Add(_trRowUniqueIdentifierTdCell2SpnUniqueIdentifier);
            }
        }

        /// <summary>
        /// Builds the span that shows the unique identifier. ValueNode is a lambda, so
        /// Model.CurrentData.Value is only read when the node is evaluated, not while the span is
        /// being built.
        /// </summary>
        public virtual void InitializeRowUniqueIdentifierCell2UniqueIdentifierElement()
        {
            if (_trRowUniqueIdentifierTdCell2SpnUniqueIdentifier == null)
            {
                _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier",
                    ValueNode = () => Model.CurrentData.Value.UniqueIdentifier,
                    ParentElement = _trRowUniqueIdentifierTdCell2
                };
                // The display text is the identifier's value only when both the current data and
                // the identifier have a value; in every other case it is null.
                _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text = Model.CurrentData.HasValue && Model.CurrentData.Value.UniqueIdentifier.HasValue ? Model.CurrentData.Value.UniqueIdentifier : null;
                // Only a format wrapper carries sentence values. Each value becomes a pair of an
                // empty string and the value, using an empty string when the value is absent. For
                // example, values "A" and a missing one give two pairs, ("", "A") and ("", ""),
                // which are serialized into the data-sentencevalues attribute.
                if (_trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<Object>();
                    var sentenceValue = _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceValue.Values)
                        textValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    _trRowUniqueIdentifierTdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(textValues);
                }
                // Links the model node to this span by its element Id. This is skipped when the
                // data is absent, the node is null or the node is disabled.
                if (Model.CurrentData.HasValue && Model.CurrentData.Value.UniqueIdentifier != null && Model.CurrentData.Value.UniqueIdentifier.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentData.Value.UniqueIdentifier);
                    nodeId.Name = "trRowUniqueIdentifier_tdCell2_spnUniqueIdentifier";
                    Model.CurrentData.Value.UniqueIdentifier.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the validation cell of the unique identifier row. It gets no child collection, so
        /// it starts out with no child elements.
        /// </summary>
        public virtual void InitializeRowUniqueIdentifierCell3Element()
        {
            if (_trRowUniqueIdentifierTdCell3 == null)
            {
                _trRowUniqueIdentifierTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowUniqueIdentifier_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowUniqueIdentifier
                };
            }
        }
        #endregion

        #region RowSupportDataType

        /// <summary>
        /// Builds the support data type row under the header table. The label, field and validation
        /// cells are initialized and added in that order, so each cell field is set before it is
        /// added.
        /// </summary>
        public virtual void InitializeRowSupportDataTypeElement()
        {
            if (_trRowSupportDataType == null)
            {
                _trRowSupportDataType = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowSupportDataType",
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // Initialize child elements
                _trRowSupportDataType.Cells = new MVCViewTableCellCollection();

                InitializeRowSupportDataTypeCell1Element();
                _trRowSupportDataType.Cells.Add(_trRowSupportDataTypeTdCell1);
                InitializeRowSupportDataTypeCell2Element();
                _trRowSupportDataType.Cells.Add(_trRowSupportDataTypeTdCell2);
                InitializeRowSupportDataTypeCell3Element();
                _trRowSupportDataType.Cells.Add(_trRowSupportDataTypeTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell, which holds only the type label.
        /// </summary>
        public virtual void InitializeRowSupportDataTypeCell1Element()
        {
            if (_trRowSupportDataTypeTdCell1 == null)
            {
                _trRowSupportDataTypeTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowSupportDataType_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowSupportDataType
                };
                // Initialize child elements
                _trRowSupportDataTypeTdCell1.ChildElements = new MVCViewElementCollection();

                InitializeSupportDataTypeGenElement();

                _trRowSupportDataTypeTdCell1.ChildElements.Add(_lblSupportDataTypeGen);
            }
        }

        /// <summary>
        /// Creates the label with one fixed wrapper shared by its help text, title and text. The
        /// constructor argument is the label's sentence code. AssociatedElementId matches the Id of
        /// the select built in InitializeSupportDataTypeElement.
        /// </summary>
        public virtual void InitializeSupportDataTypeGenElement()
        {
            if (_lblSupportDataTypeGen == null)
            {
                var textLabel = new StringValueWrapper("Support Data Type");
                _lblSupportDataTypeGen = new MVCViewLabel("Community.SupportData.SupportDataEdit.lblSupportDataTypeGen")
                {
                    Controller = this,
                    Id = "lblSupportDataTypeGen",
                    ParentElement = _trRowSupportDataTypeTdCell1,
                    HelpText = textLabel,
                    Title = textLabel,
                    Text = textLabel, 
                    AssociatedElementId = "selSupportDataType"
                };
                // This branch applies only if the label text is a format wrapper, and it uses the
                // same pairing of sentence values as the span above.
                if (_lblSupportDataTypeGen.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<Object>();
                    var sentenceValue = _lblSupportDataTypeGen.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceValue.Values)
                        textValues.Add(new Tuple<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
                    _lblSupportDataTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(textValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of the type row. It holds only the type select.
        /// </summary>
        public virtual void InitializeRowSupportDataTypeCell2Element()
        {
            if (_trRowSupportDataTypeTdCell2 == null)
            {
                _trRowSupportDataTypeTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowSupportDataType_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowSupportDataType
                };
                // Initialize child elements
                _trRowSupportDataTypeTdCell2.ChildElements = new MVCViewElementCollection();

                InitializeSupportDataTypeElement();

                _trRowSupportDataTypeTdCell2.ChildElements.Add(_selSupportDataType);
            }
        }

        /// <summary>
        /// The empty help wrapper is created on every call, but it is only used when the select is
        /// first built, as both its help text and its title.
        /// </summary>
        public virtual void InitializeSupportDataTypeElement()
        {
            var helpText = new StringValueWrapper("");
            if (_selSupportDataType == null)
            {
                // The select is enabled only in the Create perspective. Options come from
                // Model.SupportDataTypes: an item whose enum name is X and whose integer value is
                // 2 gets the sentence code "Community.SupportData.SupportDataType.X", the text "X"
                // and the value "2". An option is marked selected only when the current type has a
                // value equal to that item.
                _selSupportDataType = new MVCViewSelect("Community.SupportData.SupportDataEdit.selSupportDataType")
                {
                    Controller = this,
                    Id = "selSupportDataType",
                    Name = "selSupportDataType",
                    ValueNode = () => Model.CurrentData.Value.Type,
                    IsEnabled = Object.Equals(Model.CurrentPerspective, SupportDataEditPerspectiveEnum.Create),
                    ParentElement = _trRowSupportDataTypeTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Horizontal,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<SupportDataTypeValueNode, SupportDataTypeDataContract?>(
                        Model.SupportDataTypes,
                        itemSupportDataType => new MVCViewOption("Community.SupportData.SupportDataType." + itemSupportDataType.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemSupportDataType.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemSupportDataType.Value).ToString()),
                            Selected = Model.CurrentData.Value.Type.HasValue && Model.CurrentData.Value.Type.Value.Equals(itemSupportDataType.Value)
                        })
                };
                // Registers the sentence-code prefix used by the options. AddIfNew keeps a second
                // registration from creating a duplicate entry.
                IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataType");

                // The label field is read here, so the label must already exist.
                // InitializeRowSupportDataType ensures this by initializing cell 1 before cell 2;
                // calling this method on its own first would leave the link null.
                _selSupportDataType.AssociatedLabel = _lblSupportDataTypeGen;
                // A change sends a blocking Ajax GET to SupportDataTypeChanged on this controller,
                // with the description textarea and the select as URI-encoded arguments. The
                // Element lambdas resolve _txaDescription when the trigger is used, not now, so
                // the textarea may be initialized later.
                _selSupportDataType.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataEdit",
                    ActionName = "SupportDataTypeChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument() { Name ="description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txaDescription, AddEncodeUri = true }},
                        new MVCViewArgument() { Name ="value", Value = new MVCViewFormElementArgumentValue() { Element = () => _selSupportDataType, AddEncodeUri = true }}
                    })
                });

                // Set node id
                if (Model.CurrentData.HasValue && Model.CurrentData.Value.Type != null && Model.CurrentData.Value.Type.IsEnabled)
                {
                    // Unlike the span's node id, this one also carries the label text and the
                    // label's sentence code. That ties the model's type node to both the select
                    // and its label wording.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentData.Value.Type);
                    nodeId.Name = "selSupportDataType";
                    nodeId.Label = new StringValueWrapper("Support Data Type");
                    nodeId.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataEdit.lblSupportDataTypeGen");
                    Model.CurrentData.Value.Type.NodeId = nodeId;
                }

                // Service Action Handling
                GetServiceActionConfiguration(new string[]{"SupportDataEdit.SupportDataTypeChanged"}, _selSupportDataType);
            }
        }

        #endregion
        #endregion
        #endregion // Methods
    }
    #endregion

}
