/*
 * Builds, on first call, part of the view-element tree for a lots-definition table: a label cell,
 * a field cell holding a Yes/No radio group and a context menu, an empty validation cell, and a
 * row whose visibility depends on the lots and small-company answers. Each Initialize method
 * creates its element only while the backing field is null, sets its parent, fills children by
 * running each child's initializer before adding that child's field, and registers the element by
 * name through AddViewElementInstance. ParentElement copies whatever the parent field holds at
 * that moment, so the row and table fields are expected to be set before these methods run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.TreeModel;
using AlneDex.Mvc.Community.Localization;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Data;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Data;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
        : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		public virtual void InitializeLotsListTableDefineLotsRow1Cell1Element()
        {
            // The null check makes repeat calls do nothing, so the cell and its label are built
            // and registered once per controller instance.
            if (_fdsLotsListTblTableDefineLotsTrRow1TdCell1 == null)
            {
                _fdsLotsListTblTableDefineLotsTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsLotsList_tblTableDefineLots_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1,
				};
				_fdsLotsListTblTableDefineLotsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label's initializer must run before Add, or a null field would be added; it
				// runs after the cell field is assigned, so the label's ParentElement sees this
				// cell.
				InitializeDefineLotsForThisProcedureGenElement();
				_fdsLotsListTblTableDefineLotsTrRow1TdCell1.ChildElements.Add(_lblDefineLotsForThisProcedureGen);

				AddViewElementInstance("LotsListTableDefineLotsRow1Cell1", _fdsLotsListTblTableDefineLotsTrRow1TdCell1);
            }
        }

		public virtual void InitializeDefineLotsForThisProcedureGenElement()
        {
            if (_lblDefineLotsForThisProcedureGen == null)
            {
				// One wrapper instance serves as help text, title and display text, so all three
				// show the same string.
				var _lblDefineLotsForThisProcedureGenText = new StringValueWrapper("Define Lots?");
                _lblDefineLotsForThisProcedureGen = new MVCViewLabel(key: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefineLotsForThisProcedureGen")
                {
                    Controller = this,
					Id = "lblDefineLotsForThisProcedureGen",
					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1TdCell1,
					HelpText = _lblDefineLotsForThisProcedureGenText,
					Title = _lblDefineLotsForThisProcedureGenText,
					Text = _lblDefineLotsForThisProcedureGenText,
				};
				// Only when the text is a format wrapper are its values turned into objects with
				// an empty key, and a missing value becomes an empty string, e.g. values "A" and
				// none give [{key:"",value:"A"},{key:"",value:""}], serialized into the
				// data-sentencevalues attribute.
				if (_lblDefineLotsForThisProcedureGen.Text is StringFormatValueWrapper) {
					var dataSentenceValues = new List<object>();
					var stringFormatValueWrapper_lblDefineLotsForThisProcedureGen =
						_lblDefineLotsForThisProcedureGen.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatValueWrapper_lblDefineLotsForThisProcedureGen.Values) {
						dataSentenceValues.Add(new {
							key = String.Empty,
							value = item.HasValue ?
								item.Value : String.Empty
						});
					}
					_lblDefineLotsForThisProcedureGen.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
				AddViewElementInstance("DefineLotsForThisProcedureGen", _lblDefineLotsForThisProcedureGen);
            }
        }

		public virtual void InitializeLotsListTableDefineLotsRow1Cell2Element()
        {
            if (_fdsLotsListTblTableDefineLotsTrRow1TdCell2 == null)
            {
                _fdsLotsListTblTableDefineLotsTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsLotsList_tblTableDefineLots_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1,
				};
				_fdsLotsListTblTableDefineLotsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Children are added in call order, so the radio group comes before the context
				// menu in this cell.
				InitializeDefineLotsP2GenElement();
				_fdsLotsListTblTableDefineLotsTrRow1TdCell2.ChildElements.Add(_rdbgDefineLotsP2Gen);

				InitializeLotsContextMenuElement();
				_fdsLotsListTblTableDefineLotsTrRow1TdCell2.ChildElements.Add(_cmLotsContextMenu);

				AddViewElementInstance("LotsListTableDefineLotsRow1Cell2", _fdsLotsListTblTableDefineLotsTrRow1TdCell2);
            }
        }

		public virtual void InitializeDefineLotsP2GenElement()
        {
            if (_rdbgDefineLotsP2Gen == null)
            {
				var _rdbgDefineLotsP2GenHelpText = new StringValueWrapper("");
                // ValueNode is a lambda and is read when needed, but IsEnabled is computed once
                // here: true only if DefineLots is enabled and the amendment has no lots node or
                // one with zero child nodes; with 3 existing lots the group is disabled.
                _rdbgDefineLotsP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineLotsFalseText")
                {
                    Controller = this,
					Id = "rdbgDefineLots",
					ValueNode = () => Model.CurrentAmendment.Value.DefineLots,
					Name = "rdbgDefineLots",
					IsEnabled = Model.CurrentAmendment.Value.DefineLots.IsEnabled &&
						(!Model.CurrentAmendmentLots.HasValue || Object.Equals(Model.CurrentAmendmentLots.Value.ChildNodesCount, 0)),
					HelpText = _rdbgDefineLotsP2GenHelpText,
					Title = _rdbgDefineLotsP2GenHelpText,
				};
				// A click sends an Ajax GET to OnDefineLotsChanged while blocking the form,
				// passing the group's current value as the URI-encoded argument defineLots; the
				// Element lambda reads the field at click time, after it has been assigned.
				_rdbgDefineLotsP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "OnDefineLotsChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument()
						{
							Name = "defineLots",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _rdbgDefineLotsP2Gen,
								AddEncodeUri = true,
							},
						}
					}),
				});
				// The item creator produces the two boolean items for DefineLots, labelled Yes and
				// No with their own sentence codes for localization.
				_rdbgDefineLotsP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefineLotsP2Gen,
					Model.CurrentAmendment.Value.DefineLots,
					trueText: new StringValueWrapper("Yes"),
					falseText: new StringValueWrapper("No"),
					trueSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineLotsTrueText",
					falseSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefineLotsFalseText");
				// Unlike the lines above, this step checks that the amendment exists, DefineLots
				// is non-null and enabled before giving the model node an identifier whose Name
				// matches the group's Name, rdbgDefineLots.
				if (Model.CurrentAmendment.HasValue &&
					!Object.ReferenceEquals(Model.CurrentAmendment.Value.DefineLots, null) &&
					Model.CurrentAmendment.Value.DefineLots.IsEnabled) {
					Model.CurrentAmendment.Value.DefineLots.NodeId =
						new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DefineLots) {
						Name = "rdbgDefineLots",
					};
				}
				// The group is also exposed in ViewData under the same key as its Name and Id.
				ViewData["rdbgDefineLots"] = _rdbgDefineLotsP2Gen;
				// Passes the OnDefineLotsChanged service action name together with the group,
				// after the click trigger is already attached.
				GetServiceActionConfiguration(new[] {
					"ChangeRequestSettingsForAmendmentSupport.OnDefineLotsChanged",
				}, _rdbgDefineLotsP2Gen);
				AddViewElementInstance("DefineLotsP2Gen", _rdbgDefineLotsP2Gen);
            }
        }

		public virtual void InitializeLotsContextMenuElement()
        {
            if (_cmLotsContextMenu == null)
            {
                // The context menu gets no child items here and is registered as soon as it is
                // created.
                _cmLotsContextMenu = new MVCViewContextMenu()
                {
                    Controller = this,
					Id = "cmLotsContextMenu",
					CssClass = "ContextMenu4 MarginLeft10",
					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1TdCell2,
				};AddViewElementInstance("LotsContextMenu", _cmLotsContextMenu);
            }
        }

		public virtual void InitializeLotsListTableDefineLotsRow1Cell3Element()
        {
            if (_fdsLotsListTblTableDefineLotsTrRow1TdCell3 == null)
            {
                // The validation cell receives no children here, unlike the label and field cells
                // of the same row.
                _fdsLotsListTblTableDefineLotsTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsLotsList_tblTableDefineLots_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsLotsListTblTableDefineLotsTrRow1,
				};AddViewElementInstance("LotsListTableDefineLotsRow1Cell3", _fdsLotsListTblTableDefineLotsTrRow1TdCell3);
            }
        }

		public virtual void InitializeLimitToSmallCompaniesByLotElement()
        {
            if (_trLimitToSmallCompaniesByLot == null)
            {
                // IsVisible is a delegate evaluated whenever it is read: the row shows only if
                // LimitRepliesToSmallCompaniesByLot is visible, DefineLots has the value true and
                // LimitRepliesToSmallCompanies has the value false; any missing value hides it,
                // e.g. DefineLots true with small companies true gives false.
                _trLimitToSmallCompaniesByLot = new MVCViewTableRow()
                {
                    Controller = this,
					Id = "trLimitToSmallCompaniesByLot",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.IsVisible &&
						Model.CurrentAmendment.Value.DefineLots.HasValue &&
						Object.Equals(Model.CurrentAmendment.Value.DefineLots.Value.Value, true) &&
						Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.HasValue) ? Object.Equals(Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value.Value, false) : false
					),
					ParentElement = _fdsLotsListTblTableDefineLots,
				};
				// Each cell's initializer runs before its Add, and cells are added in order 1, 2,
				// 3, which is their column order in the row.
				_trLimitToSmallCompaniesByLot.Cells = new MVCViewTableCellCollection();
				InitializeLimitToSmallCompaniesByLotCell1Element();
				_trLimitToSmallCompaniesByLot.Cells.Add(_trLimitToSmallCompaniesByLotTdCell1);
				InitializeLimitToSmallCompaniesByLotCell2Element();
				_trLimitToSmallCompaniesByLot.Cells.Add(_trLimitToSmallCompaniesByLotTdCell2);
				InitializeLimitToSmallCompaniesByLotCell3Element();
				_trLimitToSmallCompaniesByLot.Cells.Add(_trLimitToSmallCompaniesByLotTdCell3);
				AddViewElementInstance("LimitToSmallCompaniesByLot", _trLimitToSmallCompaniesByLot);
            }
        }
    }
}
