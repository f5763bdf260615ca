/*
 * Builds part of a popup's view-element tree: a label showing the current procurement contract's
 * unique identifier, and two table rows under the comments table, one for supplier information and
 * one for the comment owner. Each row holds a caption cell and a value cell. Every Initialize
 * method creates its element only while its backing field is still null, sets Controller, Id, CSS
 * class and ParentElement, then calls its children's initializers and adds them in order. Labels
 * bound to model values copy the value into Text when present, and tag enabled values with a node
 * identifier. Any label whose Text is a StringFormatValueWrapper also gets a data-sentencevalues
 * attribute holding JSON of its values.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
///    The [AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcurementContractAttachmentsAndObservationsPopUpController] generated base class.
///</summary>
public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated:
    BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpModel>
{

///<summary>
/// The method that initializes the [lblUniqueidentifierlblGen] 
///</summary>
        public virtual void InitializeUniqueidentifierlblGenElement()
        {
            // The null guard makes repeated calls return without rebuilding the label or
            // re-reading the model, so the Text and NodeId set below are fixed at the first call.
            if (_lblUniqueidentifierlblGen == null)
            {

                _lblUniqueidentifierlblGen
                    = new MVCViewLabel()
                        {
                            Controller = this
                            ,Id = "lblUniqueidentifierlblGen"
                            ,ValueNode =  () => Model.CurrentProcurementContract.Value.UniqueIdentifier
                            ,CssClass = "FenlalioSpan"
                            ,ParentElement = _tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId
                        };

                // Text gets the identifier only when both the contract and its identifier have a
                // value. If the contract has no value, Text is null and the NodeId step below is
                // skipped as well.
                _lblUniqueidentifierlblGen.Text =  ( Model.CurrentProcurementContract.HasValue && Model.CurrentProcurementContract.Value.UniqueIdentifier.HasValue )? Model.CurrentProcurementContract.Value.UniqueIdentifier: null;
                // This branch runs only when the model value placed in Text is, at runtime, a
                // StringFormatValueWrapper. Otherwise no sentence-values attribute is written.
                if (_lblUniqueidentifierlblGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceObj = new List<Object>();
                    var splitText = _lblUniqueidentifierlblGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var sentenceValue in splitText.Values)
                    {
                        // Each wrapped value becomes an object with an empty Format and its value.
                        // A value without one becomes an empty string, so two values where the
                        // second is unset serialize as [{Format:"",Value:v1},{Format:"",Value:""}]
                        // and keep their positions.
                        sentenceObj.Add(new
                        {
                            Format = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    // The list is serialized with the attribute-oriented JSON helper because it is
                    // stored as an HTML data- attribute.
                    _lblUniqueidentifierlblGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }

                // This test differs from the one for Text: it requires the identifier to be
                // non-null and enabled, not to have a value. An enabled identifier with no value
                // still gets a node id.
                if (Model.CurrentProcurementContract.HasValue  && 
               Model.CurrentProcurementContract.Value.UniqueIdentifier != null && 
                Model.CurrentProcurementContract.Value.UniqueIdentifier.IsEnabled)
                {
                    // The identifier is named after the label's Id, so the model value can be
                    // matched to this label.
                    var UniqueIdentifierNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentProcurementContract.Value.UniqueIdentifier)
                    {
                        Name = "lblUniqueidentifierlblGen"
                    };
                    // The identifier is stored on the model value itself, which links the model
                    // node to the element built here.
                    Model.CurrentProcurementContract.Value.UniqueIdentifier.NodeId = UniqueIdentifierNodeIdentifier;
            }
        }
    }


///<summary>
/// The method that initializes the [trSupplierInformationRowGen] 
///</summary>
        public virtual void InitializeSupplierInformationRowGenElement()
        {
            if (_trSupplierInformationRowGen == null)
            {

                // The row is assigned to its field before its cells are built. The cell
                // initializers read this field as their ParentElement.
                _trSupplierInformationRowGen
                    = new MVCViewTableRow()
                        {
                            Controller = this
                            ,Id = "trSupplierInformationRowGen"
                            ,ParentElement = _tblTableCommentsGen
                        };


                // A fresh collection is created here. The order of the Add calls below sets the
                // column order: caption cell first, then the supplier-name value cell.
                _trSupplierInformationRowGen.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Each child initializer runs just before its field is added. If the cell field
                // were read before its initializer ran, a null would be added.
                InitializeSupplierInformationCellGenElement();
                _trSupplierInformationRowGen.Cells.Add(_tdSupplierInformationCellGen);
                InitializeSupplierNameCellGenElement();
                _trSupplierInformationRowGen.Cells.Add(_tdSupplierNameCellGen);
            }
        }
            

///<summary>
/// The method that initializes the [tdSupplierInformationCellGen] 
///</summary>
        public virtual void InitializeSupplierInformationCellGenElement()
        {
            if (_tdSupplierInformationCellGen == null)
            {

                // CssClass "Label" marks this as the caption cell. The sibling value cell uses
                // "Field".
                _tdSupplierInformationCellGen
                    = new MVCViewTableCell()
                        {
                            Controller = this
                            ,Id = "tdSupplierInformationCellGen"
                            ,CssClass = "Label"
                            ,ParentElement = _trSupplierInformationRowGen
                        };


                // The cell's children are built after the cell field is assigned, so the label
                // below gets this cell as its parent.
                _tdSupplierInformationCellGen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeSupplierInformationlblGenElement();
                _tdSupplierInformationCellGen.ChildElements.Add(_lblSupplierInformationlblGen);
            }
        }
            

///<summary>
/// The method that initializes the [lblSupplierInformationlblGen] 
///</summary>
        public virtual void InitializeSupplierInformationlblGenElement()
        {
            if (_lblSupplierInformationlblGen == null)
            {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // fixed caption.
            var lblSupplierInformationlblGenHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Group Of Companies");
                // The key argument is passed to the label constructor alongside the literal
                // caption. What the base type does with it is decided there.
                _lblSupplierInformationlblGen
                    = new MVCViewLabel(key: "BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lblSupplierInformationlblGen")
                        {
                            Controller = this
                            ,Id = "lblSupplierInformationlblGen"
                            ,CssClass = "FenlalioSpan"
                            ,ParentElement = _tdSupplierInformationCellGen
                            ,HelpText = lblSupplierInformationlblGenHelpText
                            ,Title = lblSupplierInformationlblGenHelpText
                            ,Text = lblSupplierInformationlblGenHelpText
                        };

                // Text here was just set to a StringValueWrapper, so this branch runs only if that
                // object also passes the StringFormatValueWrapper type test.
                if (_lblSupplierInformationlblGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceObj = new List<Object>();
                    var splitText = _lblSupplierInformationlblGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var sentenceValue in splitText.Values)
                    {
                        sentenceObj.Add(new
                        {
                            Format = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _lblSupplierInformationlblGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }
            }
        }
            

///<summary>
/// The method that initializes the [tdSupplierNameCellGen] 
///</summary>
        public virtual void InitializeSupplierNameCellGenElement()
        {
            if (_tdSupplierNameCellGen == null)
            {

                // This value cell is parented to the supplier row, which must already be assigned
                // when this runs. Calling it on its own before the row initializer leaves
                // ParentElement null.
                _tdSupplierNameCellGen
                    = new MVCViewTableCell()
                        {
                            Controller = this
                            ,Id = "tdSupplierNameCellGen"
                            ,CssClass = "Field"
                            ,ParentElement = _trSupplierInformationRowGen
                        };


                _tdSupplierNameCellGen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                InitializeSupplierNamelblElement();
                _tdSupplierNameCellGen.ChildElements.Add(_lblSupplierNamelbl);
            }
        }
            

///<summary>
/// The method that initializes the [lblSupplierNamelbl] 
///</summary>
        public virtual void InitializeSupplierNamelblElement()
        {
            if (_lblSupplierNamelbl == null)
            {

                // Unlike the caption labels, this value label sets no CssClass and no key. Its
                // content comes only from the model.
                _lblSupplierNamelbl
                    = new MVCViewLabel()
                        {
                            Controller = this
                            ,Id = "lblSupplierNamelbl"
                            ,ValueNode =  () => Model.CurrentProcurementContract.Value.InternalCommentSupplierName
                            ,ParentElement = _tdSupplierNameCellGen
                        };

                // Same rule as the identifier label: Text is the supplier name only when both the
                // contract and the name have a value, otherwise null.
                _lblSupplierNamelbl.Text =  ( Model.CurrentProcurementContract.HasValue && Model.CurrentProcurementContract.Value.InternalCommentSupplierName.HasValue )? Model.CurrentProcurementContract.Value.InternalCommentSupplierName: null;
                if (_lblSupplierNamelbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceObj = new List<Object>();
                    var splitText = _lblSupplierNamelbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var sentenceValue in splitText.Values)
                    {
                        sentenceObj.Add(new
                        {
                            Format = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _lblSupplierNamelbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }

                // A node id is attached only for a non-null, enabled supplier-name value,
                // regardless of whether it currently has a value.
                if (Model.CurrentProcurementContract.HasValue  && 
               Model.CurrentProcurementContract.Value.InternalCommentSupplierName != null && 
                Model.CurrentProcurementContract.Value.InternalCommentSupplierName.IsEnabled)
                {
                    var InternalCommentSupplierNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentProcurementContract.Value.InternalCommentSupplierName)
                    {
                        Name = "lblSupplierNamelbl"
                    };
                    Model.CurrentProcurementContract.Value.InternalCommentSupplierName.NodeId = InternalCommentSupplierNameNodeIdentifier;
            }
        }
    }


///<summary>
/// The method that initializes the [trRowOwnerInfo] 
///</summary>
        public virtual void InitializeRowOwnerInfoElement()
        {
            if (_trRowOwnerInfo == null)
            {

                // The owner row shares the comments table as parent with the supplier row. The
                // order in which the two rows are added to the table is decided outside these
                // methods.
                _trRowOwnerInfo
                    = new MVCViewTableRow()
                        {
                            Controller = this
                            ,Id = "trRowOwnerInfo"
                            ,ParentElement = _tblTableCommentsGen
                        };


                _trRowOwnerInfo.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The caption cell is built and added before the value cell, matching the
                // left-to-right layout of the supplier row.
                InitializeCommentOwnerCellElement();
                _trRowOwnerInfo.Cells.Add(_tdCommentOwnerCell);
                InitializeCommentOwnerValueCellGenElement();
                _trRowOwnerInfo.Cells.Add(_tdCommentOwnerValueCellGen);
            }
        }
            

///<summary>
/// The method that initializes the [tdCommentOwnerCell] 
///</summary>
        public virtual void InitializeCommentOwnerCellElement()
        {
            if (_tdCommentOwnerCell == null)
            {

                // Built with the row field already set by its caller, so ParentElement points to
                // the owner row.
                _tdCommentOwnerCell
                    = new MVCViewTableCell()
                        {
                            Controller = this
                            ,Id = "tdCommentOwnerCell"
                            ,CssClass = "Label"
                            ,ParentElement = _trRowOwnerInfo
                        };


                _tdCommentOwnerCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // The caption label is built inside the cell's guard, so it is created at most
                // once through this path.
                InitializeCommentOwnerlblElement();
                _tdCommentOwnerCell.ChildElements.Add(_lblCommentOwnerlbl);
            }
        }
            

///<summary>
/// The method that initializes the [lblCommentOwnerlbl] 
///</summary>
        public virtual void InitializeCommentOwnerlblElement()
        {
            if (_lblCommentOwnerlbl == null)
            {
            // The fixed caption wrapper is reused for HelpText, Title and Text, the same pattern
            // as the supplier caption.
            var lblCommentOwnerlblHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added By:");
                _lblCommentOwnerlbl
                    = new MVCViewLabel(key: "BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lblCommentOwnerlbl")
                        {
                            Controller = this
                            ,Id = "lblCommentOwnerlbl"
                            ,CssClass = "FenlalioSpan"
                            ,ParentElement = _tdCommentOwnerCell
                            ,HelpText = lblCommentOwnerlblHelpText
                            ,Title = lblCommentOwnerlblHelpText
                            ,Text = lblCommentOwnerlblHelpText
                        };

                // The sentence-values attribute is written only when Text passes the
                // StringFormatValueWrapper test. For a plain caption wrapper that does not pass
                // it, the label keeps no such attribute.
                if (_lblCommentOwnerlbl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceObj = new List<Object>();
                    var splitText = _lblCommentOwnerlbl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var sentenceValue in splitText.Values)
                    {
                        sentenceObj.Add(new
                        {
                            Format = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _lblCommentOwnerlbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }
            }
        }
            
            }
}
