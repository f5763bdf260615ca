#if !FENLALIO16
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Xsl;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
		///<summary>
		/// Initialize the element from type Table.
		///</summary>
		public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsCell2Element()
		{
			if (this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2 == null)
			{
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRowLots_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots
				};
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAvailableLotsElement();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2.ChildElements.Add(this._selAvailableLots);
				this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRowLotsCell2", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2);
			}
		}

		///<summary>
		/// Initialize the element from type SelectList.
		///</summary>
		public virtual void InitializeAvailableLotsElement()
		{
			StringValueWrapper hepText;

			if (this._selAvailableLots == null)
			{
				hepText = new StringValueWrapper (""); 
				this._selAvailableLots = new MVCViewSelect("BusinessLine.Tendering.ComparativeAnalysisEdit.selAvailableLots")
				{
					Controller = this,
					Id = "selAvailableLots",
					Name = "selAvailableLots",
					ValueNode = () => this.Model.SelectedLot,
					IsEnabled = this.Model.LotsToCompare.HasValue && this.Model.LotsToCompare.Value.ChildNodesCount >= 2 && !Object.Equals(this.Model.CurrentAnalysis.Value.UnderCreationProcess.Value, true),
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2,
					HelpText = hepText,
					Title = hepText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LotModelValueNode, LotModel>(this.Model.LotsToCompare, new MVCViewOptionValueNodeCreator<LotModelValueNode, LotModel>((LotModelValueNode item) => new MVCViewOption() { Text = item.Value.Name, Value = item.Value.Identifier, Selected = this.Model.SelectedLot.HasValue && this.Model.SelectedLot.Value.Equals(item.Value.Identifier.Value)}))
				};
				
				_selAvailableLots.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ComparativeAnalysisEdit",
					ActionName = "ChangeSelectedLot",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new []
					{
						new MVCViewArgument()
						{
							Name = "selectedLot",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selAvailableLots,
								AddEncodeUri = true	
							}						
						}
					})
				}); 

				if (!ReferenceEquals (this.Model.SelectedLot, null) && this.Model.SelectedLot.IsEnabled) {
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier (this.Model.SelectedLot);
						nodeId.Name = "selAvailableLots";
						this.Model.SelectedLot.NodeId = nodeId;
				}
			
				this.GetServiceActionConfiguration(new[]
    			{ 
    				"ComparativeAnalysisEdit.ChangeSelectedLot"
    			}, _selAvailableLots);

				this.AddViewElementInstance("AvailableLots", _selAvailableLots);
			}
		}

		///<summary>
		/// Initialize the element from type Table.
		///</summary>
		public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsCell3Element()
		{
			if (this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell3 == null)
			{
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRowLots_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots
				};
				this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRowLotsCell3", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell3);
			}
		}
		///<summary>
		/// Initialize the element from type Table.
		///</summary>
		public virtual void InitializeExportableOnConnectRowElement()
		{
			if (this._trExportableOnConnectRow == null)
			{
				this._trExportableOnConnectRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trExportableOnConnectRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.ShowExportableOnConnect.Value.Value, true)),
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTable
				};
				this._trExportableOnConnectRow.Cells = new MVCViewTableCellCollection();
				this.InitializeExportableOnConnectRowCell1Element();
				this._trExportableOnConnectRow.Cells.Add(this._trExportableOnConnectRowTdCell1);
				this.InitializeExportableOnConnectRowCell2Element();
				this._trExportableOnConnectRow.Cells.Add(this._trExportableOnConnectRowTdCell2);
				this.InitializeExportableOnConnectRowCell3Element();
				this._trExportableOnConnectRow.Cells.Add(this._trExportableOnConnectRowTdCell3);
				this.AddViewElementInstance("ExportableOnConnectRow", _trExportableOnConnectRow);
			}
		}

		///<summary>
		/// Initialize the element from type Table column.
		///</summary>
		public virtual void InitializeExportableOnConnectRowCell1Element()
		{
			if (this._trExportableOnConnectRowTdCell1 == null)
			{
				this._trExportableOnConnectRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trExportableOnConnectRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._trExportableOnConnectRow
				};
				this._trExportableOnConnectRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeExportableOnConnectLblElement();
                this._trExportableOnConnectRowTdCell1.ChildElements.Add(this._lblExportableOnConnectLbl);
				this.AddViewElementInstance("ExportableOnConnectRowCell1", _trExportableOnConnectRowTdCell1);
			}
		}

		///<summary>
		/// Initialize the element from type Label.
		///</summary>
		public virtual void InitializeExportableOnConnectLblElement()
		{
			if (this._lblExportableOnConnectLbl == null)
			{
                StringValueWrapper spanText = new StringValueWrapper("Allow export to Connect");
				this._lblExportableOnConnectLbl = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblExportableOnConnectLbl")
				{
					Controller = this,
					Id = "lblExportableOnConnectLbl",
					ParentElement = this._trExportableOnConnectRowTdCell1,
					HelpText = spanText,
					Title = spanText,
					Text = spanText,
					AssociatedElementId = "chkExportableOnConnect"
				};
				if (this._lblExportableOnConnectLbl.Text is StringFormatValueWrapper)
				{
					var valueWrapperList = new List<object>();
					StringFormatValueWrapper parametrized = this._lblExportableOnConnectLbl.Text as StringFormatValueWrapper;
					foreach (var item in parametrized.Values)
					{
						valueWrapperList.Add(new
						{
							spanID = string.Empty,
							text = item.HasValue ? item.Value : string.Empty
						});
					}
					this._lblExportableOnConnectLbl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valueWrapperList);
				}
				this.AddViewElementInstance("ExportableOnConnectLbl", _lblExportableOnConnectLbl);
			}
		}

		///<summary>
		/// Initialize the element from type Table column.
		///</summary>
		public virtual void InitializeExportableOnConnectRowCell2Element()
		{
			if (this._trExportableOnConnectRowTdCell2 == null)
			{
				this._trExportableOnConnectRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trExportableOnConnectRow_tdCell2",
					CssClass = "Field",
					ParentElement = this._trExportableOnConnectRow
				};
				this._trExportableOnConnectRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeExportableOnConnectElement();
                this._trExportableOnConnectRowTdCell2.ChildElements.Add(this._chkExportableOnConnect);
				this.AddViewElementInstance("ExportableOnConnectRowCell2", _trExportableOnConnectRowTdCell2);
			}
		}
    }
}
#endif
