using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Base.Entities;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client;


/*
 * This is a generated controller. DO NOT EDIT.
 */

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {
        #region Methods
        #region View Element Instance Creation and Definition Methods

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvaluationItemsElement()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems == null)
            {
                // create the instance and set public properties
                var instance = new MVCViewTableRow();

                instance.Controller = this;
                instance.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvaluationItems";
                instance.ParentElement = _fdsHeader1P2GenTblHeaderTable;

                // set the instance that is currently being initialized to a local field
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems = instance;
                // create the CustomList for the collection property Cells

                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems.Cells = new MVCViewTableCellCollection();
                // init child elements of Cells
                InitializeHeader1P2GenHeaderTableRowEvaluationItemsCell1Element();
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell1);
                InitializeHeader1P2GenHeaderTableRowEvaluationItemsCell2Element();
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell2);
                InitializeHeader1P2GenHeaderTableRowEvaluationItemsCell3Element();
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell3);

                // add instance to instance cache
                AddViewElementInstance("Header1P2GenHeaderTableRowEvaluationItems", instance);
            }
        }

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvaluationItemsCell1Element()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell1 == null)
            {
                // create the instance and set public properties
                var instance = new MVCViewTableCell();

                instance.Controller = this;
                instance.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvaluationItems_tdCell1";
                instance.CssClass = "Label";
                instance.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems;

                // set the instance that is currently being initialized to a local field
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell1 = instance;
                // create the CustomList for the collection property ChildElements

                instance.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // init child elements of ChildElements
                InitializeEvaluationItemGenElement();
                instance.ChildElements.Add(_spnEvaluationItemGen);

                // add instance to instance cache
                AddViewElementInstance("Header1P2GenHeaderTableRowEvaluationItemsCell1", instance);
            }
        }

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeEvaluationItemGenElement()
        {
            if (_spnEvaluationItemGen == null)
            {
                StringValueWrapper helpAndTitle = new StringValueWrapper("Evaluation Item:");
                // create the instance and set public properties
                var instance = new MVCViewSpan("BusinessLine.Tendering.ComparativeEvaluationEdit.spnEvaluationItemGen");

                instance.Controller = this;
                instance.Id = "spnEvaluationItemGen";
                instance.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell1;
                instance.HelpText = helpAndTitle;
                instance.Title = helpAndTitle;
                instance.Text = helpAndTitle;

                // set the instance that is currently being initialized to a local field
                _spnEvaluationItemGen = instance;
                // create the sentence values json
                if (_spnEvaluationItemGen.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                    var strVal = _spnEvaluationItemGen.Text as StringFormatValueWrapper;

                    foreach (var stringValue in strVal.Values)
                    {
                        list.Add(new { dataKey = String.Empty, value = stringValue.HasValue ? stringValue.Value : String.Empty });
                    }

                    instance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

                // add instance to instance cache
                AddViewElementInstance("EvaluationItemGen", instance);
            }
        }

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvaluationItemsCell2Element()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell2 == null)
            {
                // create the instance and set public properties
                var instance = new MVCViewTableCell();

                instance.Controller = this;
                instance.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvaluationItems_tdCell2";
                instance.CssClass = "Field";
                instance.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems;

                // set the instance that is currently being initialized to a local field
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell2 = instance;
                // create the CustomList for the collection property ChildElements

                instance.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // init child elements of ChildElements
                InitializeSelectEvaluationItemElement();
                instance.ChildElements.Add(_selSelectEvaluationItem);

                // add instance to instance cache
                AddViewElementInstance("Header1P2GenHeaderTableRowEvaluationItemsCell2", instance);
            }
        }

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeSelectEvaluationItemElement()
        {
            if (_selSelectEvaluationItem == null)
            {
                StringValueWrapper helpAndTitle = new StringValueWrapper("");
                // create the instance and set public properties
                var instance = new MVCViewSelect("BusinessLine.Tendering.ComparativeEvaluationEdit.selSelectEvaluationItem");

                instance.Controller = this;
                instance.Id = "selSelectEvaluationItem";
                instance.Name = "selSelectEvaluationItem";
                instance.ValueNode = () => Model.CurrentEvaluation.Value.EvaluationConfigItemId; // value node for the select value
                instance.IsEnabled = Object.Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
                instance.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell2;
                instance.HelpText = helpAndTitle;
                instance.Title = helpAndTitle;
                instance.LoadMSDropdownScript = false;
                instance.DropDownOrientation = MVCViewEnumDropDownOrientation.Up;
                instance.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EvaluationConfigItemModelValueNode, EvaluationConfigItemModel>(Model.EvaluationConfigItems,
                    new MVCViewOptionValueNodeCreator<EvaluationConfigItemModelValueNode, EvaluationConfigItemModel>(
                    item => new MVCViewOption()
                    {
                        Text = item.Value.Name,
                        Value = item.Value.Id,
                        Selected = Model.CurrentEvaluation.Value.EvaluationConfigItemId.HasValue && Model.CurrentEvaluation.Value.EvaluationConfigItemId.Value.Equals(item.Value.Id.Value) // ObservableProperty
                    })
                );

                // set the instance that is currently being initialized to a local field
                _selSelectEvaluationItem = instance;
                // Event hookups
                _selSelectEvaluationItem.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationEdit",
                    ActionName = "EvaluationConfigItemChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                Name = "evaluationConfigItemId",
                                Value = new MVCViewFormElementArgumentValue() { Element = () => _selSelectEvaluationItem, AddEncodeUri = true } as IMVCViewArgumentValue
                            }
                        }
                });

                if (Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.EvaluationConfigItemId != null && Model.CurrentEvaluation.Value.EvaluationConfigItemId.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.EvaluationConfigItemId);
                    nodeIdentifier.Name = "selSelectEvaluationItem";
                    Model.CurrentEvaluation.Value.EvaluationConfigItemId.NodeId = nodeIdentifier;
                }

                GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.EvaluationConfigItemChanged" }, _selSelectEvaluationItem);

                // add instance to instance cache
                AddViewElementInstance("SelectEvaluationItem", instance);
            }
        }

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvaluationItemsCell3Element()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell3 == null)
            {
                // create the instance and set public properties
                var instance = new MVCViewTableCell();

                instance.Controller = this;
                instance.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvaluationItems_tdCell3";
                instance.CssClass = "Validation";
                instance.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems;

                // set the instance that is currently being initialized to a local field
                _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell3 = instance;

                // add instance to instance cache
                AddViewElementInstance("Header1P2GenHeaderTableRowEvaluationItemsCell3", instance);
            }
        }

        /// <summary>
        /// Method that is used to definition the view element.
        /// </summary>
        public virtual void InitializeRowSupplierOptionsElement()
        {
            if (_trRowSupplierOptions == null)
            {
                // create the instance and set public properties
                var instance = new MVCViewTableRow();

                instance.Controller = this;
                instance.Id = "trRowSupplierOptions";
                instance.IsVisible = new DelegateValueWrapper<Boolean?>(() => Object.Equals(Model.ShowSupplierOptions.Value.Value, true));
                instance.ParentElement = _stpGeneralInfoTblContainer;

                // set the instance that is currently being initialized to a local field
                _trRowSupplierOptions = instance;
                // create the CustomList for the collection property Cells

                _trRowSupplierOptions.Cells = new MVCViewTableCellCollection();
                // init child elements of Cells
                InitializeRowSupplierOptionsCell1Element();
                _trRowSupplierOptions.Cells.Add(_trRowSupplierOptionsTdCell1);

                // add instance to instance cache
                AddViewElementInstance("RowSupplierOptions", instance);
            }
        }
        #endregion
        #endregion

    }
}
