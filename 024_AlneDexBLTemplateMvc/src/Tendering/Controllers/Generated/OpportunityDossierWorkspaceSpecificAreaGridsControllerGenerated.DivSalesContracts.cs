/*
 * Builds the sales contracts section of the view: a container div holding a title span that shows
 * the contract total and a five-column grid bound to Model.SalesContracts.
 * InitializeSalesContractsContentElement creates the div first. It then calls the title and grid
 * initializers, which set their ParentElement to that div, and finally publishes the div in
 * ViewData. Each initializer checks its backing field for null, so repeated calls reuse the
 * elements already built. The grid builds no rows itself. It is given a row creator that, for each
 * item of Model.SalesContracts, produces a row whose cells are filled by per-column initializer
 * methods that take the column, the item and the row index.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalWindows;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.Mvc.Async;
using System.Web.Hosting;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalWindows;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonBusiness;
using System.Web.SessionState;
using System.Web;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using System.Reflection.Emit;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Enums;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcBase.Workflows;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.ReferenceData.Services.Contracts.Model;
using Fenlalio.CommonLibrary.MvcLib.Objects;
using System.Xml.XPath;
using System.ServiceModel;
using AlneDex.Mvc.Community;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Services.Community.Contracts.Community;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using System.IO.Compression;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.BI.MvcLib.Common;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Unit = System.Web.UI.WebControls.Unit;







namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		#region divSalesContracts

		/// <summary>
		/// Initialization of the element identified by "divSalesContractsContent".
		/// </summary>
		public virtual void InitializeSalesContractsContentElement()
		{
			// Once the div exists, later calls neither rebuild it nor write ViewData again, so the
			// method can be called more than once.
			if (_divSalesContractsContent == null)
			{
				// The div is created and assigned to the field before its children are built,
				// because the title and grid initializers read _divSalesContractsContent as their
				// ParentElement; building them first would leave that parent null.
				_divSalesContractsContent = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divSalesContracts",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							// The test sits in a lambda, so Model.SalesContracts is read each time
							// the delegate is invoked, not when the div is built; the div is shown
							// only when SalesContracts has a value and the node count test passes.
							return Model.SalesContracts.HasValue && Model.SalesContracts.Value.ChildNodesCount >= 0;
						})									
				};

				// A fresh collection is needed before the Add calls below; the span is added
				// before the grid, which fixes their order among the div's children.
				_divSalesContractsContent.ChildElements = new MVCViewElementCollection();

				// Add title span element
				InitializeTitleSalesContractsElement();
				_divSalesContractsContent.ChildElements.Add(_spnTitleSalesContracts);

				InitializeSalesContractsElement();
				_divSalesContractsContent.ChildElements.Add(_grdSalesContracts);

				// The finished div, with both children attached, is exposed to the view under
				// "divSalesContracts", the same string as its Id.
				ViewData["divSalesContracts"] = _divSalesContractsContent;
			}
		}

		/// <summary>
		/// Initialization of the element identified by "spnTitleSalesContracts".
		/// </summary>
		public virtual void InitializeTitleSalesContractsElement()
		{
			// Same null guard as the div: the span is built once and reused on later calls.
			if (_spnTitleSalesContracts == null)
			{
				// This wrapper is shared by HelpText and Title; it places
				// Model.SalesContractsTotal into "Contracts ({0})", so a total of 3 gives
				// "Contracts (3)".
				var stringWrapper = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("Contracts ({0})"),
					Values = new CustomList<IValueWrapper<string>>(Model.SalesContractsTotal)
				};

				// Text gets its own wrapper with the same format and value rather than reusing
				// stringWrapper, so it produces the same string from a separate instance.
				_spnTitleSalesContracts = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.spnTitleSalesContracts")
				{
					Controller = this,
					Id = "spnTitleSalesContracts",
					CssClass = "Bold UpperCase",
					ParentElement = _divSalesContractsContent,
					HelpText = stringWrapper,
					Title = stringWrapper,
					Text = new StringFormatValueWrapper
									{
										FormatString = new StringValueWrapper("Contracts ({0})"),
										Values = new CustomList<IValueWrapper<string>>(Model.SalesContractsTotal)
									}
				};

				// Text was assigned a StringFormatValueWrapper just above, so this block attaches
				// the values behind the formatted text to the span as an HTML attribute.
				if (_spnTitleSalesContracts.Text is StringFormatValueWrapper)
				{
					// A single entry with an empty Key carries the total as a string; with a total
					// of 3 its Value is "3", and with no total it is an empty string rather than
					// null.
					var sentenceValues = new List<object>() { new { Key = string.Empty, Value = (Model.SalesContractsTotal.HasValue ? Model.SalesContractsTotal.Value.ToString() : string.Empty) } };

					// JsonHelper.SerializeToHtmlAttribute turns the one-entry list into the string
					// stored in the span's data-sentencevalues attribute.
					_spnTitleSalesContracts.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initialization of the element identified by "grdSalesContracts".
		/// </summary>
		public virtual void InitializeSalesContractsElement()
		{
			// Null guard: the grid, its header columns and its row creator are built only on the
			// first call.
			if (_grdSalesContracts == null)
			{
				// One empty wrapper serves as both HelpText and Title, so the grid carries no help
				// or title text of its own.
				var stringWrapper = new StringValueWrapper("");

				// ValueNode is a lambda, so the grid reads Model.SalesContracts when it is
				// invoked; its visibility rule repeats the div's test, and rows cannot be
				// selected.
				_grdSalesContracts = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.grdSalesContracts")
				{
					Controller = this,
					Id = "grdSalesContracts",
					ValueNode = () => Model.SalesContracts,
					CssClass = "GridContainer_2",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
						{
							return Model.SalesContracts.HasValue && Model.SalesContracts.Value.ChildNodesCount >= 0;
						}),
					ParentElement = _divSalesContractsContent,
					HelpText = stringWrapper,
					Title = stringWrapper,
					TableCssClass = "FenlalioGrid_2",
					IsSelectable = false
				};

				#region Header Columns

				// Five header columns follow, each 20% wide so together they fill the table, all
				// with ordering disabled; each Id is the grid Id plus a suffix, for example
				// "grdSalesContracts_thSalesContractReference".
				var th_auto_1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdSalesContractReferenceCol@")
				{
					Id = string.Concat(_grdSalesContracts.Id, "_thSalesContractReference"),
					Text = new StringValueWrapper("Reference"),
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};

				_grdSalesContracts.HeaderColumns.Add(th_auto_1);

				var th_auto_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdSalesContractReplyReferenceCol@")
				{
					Id = string.Concat(_grdSalesContracts.Id, "_thSalesContractReplyReference"),
					Text = new StringValueWrapper("Reply"),
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};

				_grdSalesContracts.HeaderColumns.Add(th_auto_2);

				var th_auto_3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdSalesContractSendToBuyerDateCol@")
				{
					Id = string.Concat(_grdSalesContracts.Id, "_thSalesContractSendToBuyerDate"),
					Text = new StringValueWrapper("Sent Date"),
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};

				_grdSalesContracts.HeaderColumns.Add(th_auto_3);

				var th_auto_4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdSalesContractStateCol@")
				{
					Id = string.Concat(_grdSalesContracts.Id, "_thSalesContractState"),
					Text = new StringValueWrapper("State"),
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};

				_grdSalesContracts.HeaderColumns.Add(th_auto_4);

				var th_auto_5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.tdSalesContractValueCol@")
				{
					Id = string.Concat(_grdSalesContracts.Id, "_thSalesContractValue"),
					Text = new StringValueWrapper("Contract Value"),
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};

				// Right alignment on the contract value header matches the same inline style added
				// to the value cell of every row.
				th_auto_5.Attributes.Add("style", "text-align:right;");

				_grdSalesContracts.HeaderColumns.Add(th_auto_5);

				#endregion

				// The lambda runs once per collection item with its row index. Cells are added in
				// the same order as the header columns. Each cell's HeaderId literal must equal
				// the header Id built above from the grid Id, so changing the grid Id means
				// updating those strings by hand.
				var rowCreator = new MVCViewGridRowCreator<SalesContractModelValueNode>((rowIdxSalesContracts, item) =>
								{
									// The row is bound to the grid and to its index, which is also
									// passed to every cell initializer below.
									var row = new MVCViewGridRow(_grdSalesContracts, rowIdxSalesContracts, null) { Controller = this };

									// row visibility is dependent on the visibility of the grid
									row.IsVisible = _grdSalesContracts.IsVisible;

									#region SalesContractreference column

									var _gridColumn_0 = new MVCViewGridColumn(row, null)
									{
										Id = "grdSalesContractstd_thSalesContractReference",
										HeaderId = "grdSalesContracts_thSalesContractReference",
										Width = new Unit("20%")
									};
									row.Columns.Add(_gridColumn_0);

								{
									// The reference cell holds two elements, a view link followed
									// by a new-tab link, both built from the same column, item and
									// row index.
									var element = InitializeSalesContractViewLinkElement(_gridColumn_0, item, rowIdxSalesContracts);
									_gridColumn_0.Elements.Add(element);
								}
								{
									var element = InitializeSalesContractViewLinkNewTabElement(_gridColumn_0, item, rowIdxSalesContracts);
									_gridColumn_0.Elements.Add(element);
								}

									#endregion
									#region SalesContractreply_reference column

									var _gridColumn_1 = new MVCViewGridColumn(row, null)
									{
										Id = "grdSalesContractstd_thSalesContractReplyReference",
										HeaderId = "grdSalesContracts_thSalesContractReplyReference",
										Width = new Unit("20%")
									};
									row.Columns.Add(_gridColumn_1);

								{
									// The reply cell mirrors the reference cell: a link element
									// and then a new-tab link for the same item.
									var element = InitializeSalesContractReplyReferenceLinkElement(_gridColumn_1, item, rowIdxSalesContracts);
									_gridColumn_1.Elements.Add(element);
								}
								{
									var element = InitializeSalesContractReplyReferenceLinkNewTabElement(_gridColumn_1, item, rowIdxSalesContracts);
									_gridColumn_1.Elements.Add(element);
								}

									#endregion
									#region SalesContractsend_to_buyer_date column

									var _gridColumn_2 = new MVCViewGridColumn(row, null)
									{
										Id = "grdSalesContractstd_thSalesContractSendToBuyerDate",
										HeaderId = "grdSalesContracts_thSalesContractSendToBuyerDate",
										Width = new Unit("20%")
									};
									row.Columns.Add(_gridColumn_2);

								{
									// The sent date cell receives both a date element and a
									// nullable-date element, added in that order.
									var element = InitializeSalesContractSendToBuyerDateElement(_gridColumn_2, item, rowIdxSalesContracts);
									_gridColumn_2.Elements.Add(element);
								}
								{
									var element = InitializeSalesContractSendToBuyerDateNullableElement(_gridColumn_2, item, rowIdxSalesContracts);
									_gridColumn_2.Elements.Add(element);
								}

									#endregion
									#region SalesContractstate column

									var _gridColumn_4 = new MVCViewGridColumn(row, null)
									{
										Id = "grdSalesContractstd_thSalesContractState",
										HeaderId = "grdSalesContracts_thSalesContractState",
										Width = new Unit("20%")
									};
									row.Columns.Add(_gridColumn_4);

								{
									// The state cell holds a single element produced for this item
									// and row index.
									var element = InitializeSalesContractStateElement(_gridColumn_4, item, rowIdxSalesContracts);
									_gridColumn_4.Elements.Add(element);
								}

									#endregion
									#region SalesContractvalue_col column

									var _gridColumn_5 = new MVCViewGridColumn(row, null)
									{
										Id = "grdSalesContractstd_thSalesContractValue",
										HeaderId = "grdSalesContracts_thSalesContractValue",
										Width = new Unit("20%")
									};

									// The style is added before the cell joins the row, keeping
									// value cells right-aligned under their right-aligned header.
									_gridColumn_5.Attributes.Add("style", "text-align:right;");
									row.Columns.Add(_gridColumn_5);

								{
									// The contract value cell holds one div element built by its
									// own initializer.
									var element = InitializeSalesContractValueColDivElement(_gridColumn_5, item, rowIdxSalesContracts);
									_gridColumn_5.Elements.Add(element);
								}

									#endregion

									return row;
								});

				// Row creation is handed to a collection creator over Model.SalesContracts, which
				// applies rowCreator to its SalesContractModelValueNode items for the
				// SalesContractModel type.
				_grdSalesContracts.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SalesContractModelValueNode, SalesContractModel>(Model.SalesContracts, rowCreator);

				// ReferenceEquals bypasses any overloaded == on the node type; the identifier is
				// assigned only when the node exists and is enabled, and its Name equals the
				// grid's Id.
				if (!ReferenceEquals(Model.SalesContracts, null) && Model.SalesContracts.IsEnabled)
				{
					Model.SalesContracts.NodeId = new MVCViewElementNodeIdentifier(Model.SalesContracts) { Name = "grdSalesContracts" };
				}
			}
		}
		#endregion //divSalesContracts divSalesContracts




	}
}
