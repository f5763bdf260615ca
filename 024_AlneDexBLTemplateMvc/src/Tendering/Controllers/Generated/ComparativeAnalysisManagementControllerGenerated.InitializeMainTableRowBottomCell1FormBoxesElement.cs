/*
 * Lazily builds a row of five cells inside the form table of the main table's bottom cell: an
 * options link box, a 2% spacer, a "Views" link box holding two folder links, a second spacer, and
 * a tools cell. Each Initialize method builds its element only while its backing field is null. A
 * parent is always assigned before it calls its children's initializers and adds their fields, so
 * each child's ParentElement reads an already-set parent. Both folder links get a click trigger
 * that calls the Folder action by Ajax GET with the model's state and a folder name, and each link
 * is also published in ViewData.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Base;
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.CommonBusiness.Mvc.Home.Controllers;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
	using AlneDex.Mvc.Marketplace.Controllers;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using Fenlalio.BI.Domain.Expressions.Operators;
	using Fenlalio.BI.Domain.Expressions.Operators.NonAggregate;
	using Fenlalio.BI.Domain.Expressions.Operators.NonAggregate.Unary;
	using Fenlalio.BI.Domain.Expressions.Operators.NonAggregate.Unary.SingleColumnOperators;
	using Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats;
	using Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values;
	using Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values.ColumnValues;
	using Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values.ColumnValues.LogicalColumns;
	using Fenlalio.BI.Domain.Expressions.QueryParameters.ValueFormats.Values.ConstantValues;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Ling;
	using Fenlalio.CommonLibrary.MvcLib.Executions;
	using Fenlalio.CommonLibrary.MvcLib.Reflectors;

	public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
	{
		/// <summary>
		/// Repeated calls do nothing once the row field is set. A row assigned beforehand, for
		/// example by an override, is kept unchanged, and so are its cells.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// ParentElement copies the form-table field as it stands now. If that field is
				// still null at this point, the row keeps a null parent, because nothing here sets
				// it again.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
				};

				// The collection must exist before the Add calls. The order of the Add calls fixes
				// the cell order: options, spacer, views, spacer, tools. Each child initializer
				// runs just before its Add, because the child field is null until then. A child
				// built earlier, while the row field was still null, keeps a null ParentElement,
				// since its guard stops it from being rebuilt.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}

		/// <summary>
		/// Builds the cell holding the options link box and wires the box in as its only child.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// Together the four cell widths set in this file give 32 + 2 + 32 + 2 = 68% of the
				// row.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};

				// ChildElements is created before the box initializer runs, so the Add below
				// always has a collection to add to.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}

		/// <summary>
		/// Builds the options link box. It gets no fields here; only its title is set.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper instance is shared by HelpText and Title. Title is replaced
				// below, so only HelpText keeps the empty value.
				var emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

				// The constructor key is the dotted prefix
				// "BusinessLine.Tendering.ComparativeAnalysisManagement." followed by the same
				// string that is used as Id.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = emptyWrapper,
					Title = emptyWrapper
				};

				// Title is set after construction, replacing the shared empty wrapper with the
				// literal "Options".
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Options");
			}
		}

		/// <summary>
		/// The spacer cell gets only an Id, a width and a parent. It gets no ChildElements
		/// collection, so it holds no content.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}

		/// <summary>
		/// Same shape as the options cell, but its single child is the views link box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};

				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}

		/// <summary>
		/// Builds the "Views" box and fills its Fields with the two folder links, in this order:
		/// last modified, then all.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				var emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

				// TranslatedTextFunction ignores folderName and wraps folderLabel unchanged. For
				// example, the arguments ("X", "Y") yield a wrapper around "Y".
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (string folderName, string folderLabel) =>
					{
						return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
					}
				};

				// Both link initializers must run before the Add calls below. Otherwise the link
				// fields could still be null when they are added to Fields.
				this.InitializeLastModifiedComparativeAnalysissPerspectiveBoxLinkElement();
				this.InitializeAllComparativeAnalysissPerspectiveBoxLinkElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Views");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllComparativeAnalysissPerspectiveBoxLink);
			}
		}

		/// <summary>
		/// Builds the "Last Modified Analysis" link, its Folder click trigger, its ViewData entry
		/// and its service-action configuration, once per controller instance.
		/// </summary>
		public virtual void InitializeLastModifiedComparativeAnalysissPerspectiveBoxLinkElement()
		{
			if (_lnkLastModifiedComparativeAnalysissPerspectiveBoxLink == null)
			{
				var emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

				// Text is a plain StringValueWrapper. OpenInNewWindow is a delegate wrapper that
				// always yields false, so the link opens in the same window.
				this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.ComparativeAnalysisManagement.lnkLastModifiedComparativeAnalysissPerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkLastModifiedComparativeAnalysissPerspectiveBoxLink",
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Last Modified Analysis"),
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};

				// Only when Text is a StringFormatValueWrapper are its values serialized into
				// data-sentencevalues. Each value becomes an object with an empty Prefix, and a
				// value without HasValue becomes an empty string rather than null. For example,
				// two values ("A", none) give [{Prefix:"", SentenceValue:"A"}, {Prefix:"",
				// SentenceValue:""}].
				if (this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new
						{
							Prefix = string.Empty,
							SentenceValue = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The trigger is added through this local, which holds the link's OnClick
				// collection. The braces that follow only scope the trigger variable.
				var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLnkLastModifiedComparativeAnalysissPerspectiveBoxLinkOnClickTriggers = this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink.OnClick;
				{
					// The trigger posts nothing: it calls ComparativeAnalysisManagement/Folder in
					// this controller's area by GET over Ajax, and BlockForm is set while it runs.
					var attentionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "ComparativeAnalysisManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
						{
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								// The argument values are taken from the model now, so Model must
								// be set before this method runs. CurrentPerspective and
								// InitAction are frozen to strings here, while DocUniqueIdentifier
								// is passed as the model's own value object. folderName
								// "LastModifiedComparativeAnalysiss" tells the Folder action which
								// folder to open.
								Name = "perspective",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "initAction",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "docUniqueIdentifier",
								Value = this.Model.DocUniqueIdentifier
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "folderName",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"LastModifiedComparativeAnalysiss")
							}
						})
					};

					// The trigger is added only inside the null guard, so repeated calls do not
					// stack duplicate triggers on the link.
					tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLnkLastModifiedComparativeAnalysissPerspectiveBoxLinkOnClickTriggers.Add(attentionTrigger);
					// The ViewData key equals the link's Id, so the view can find the link under
					// the same name it renders.
					this.ViewData["lnkLastModifiedComparativeAnalysissPerspectiveBoxLink"] = this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink;
					// The configuration key follows Controller.Action.Folder, matching the
					// trigger's controller, action and folderName. The link itself is passed along
					// with the key.
					base.GetServiceActionConfiguration(new[]
					{
						"ComparativeAnalysisManagement.Folder.LastModifiedComparativeAnalysiss",
						}, this._lnkLastModifiedComparativeAnalysissPerspectiveBoxLink);
				}
			}
		}

		/// <summary>
		/// Mirrors the last-modified link. It differs only in its Id, its text "All Analysis", its
		/// folderName "AllComparativeAnalysiss" and its configuration key.
		/// </summary>
		public virtual void InitializeAllComparativeAnalysissPerspectiveBoxLinkElement()
		{
			if (_lnkAllComparativeAnalysissPerspectiveBoxLink == null)
			{
				var emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

				this._lnkAllComparativeAnalysissPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.ComparativeAnalysisManagement.lnkAllComparativeAnalysissPerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkAllComparativeAnalysissPerspectiveBoxLink",
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"All Analysis"),
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};

				// Same sentence-value serialization as for the last-modified link. It is skipped
				// while Text stays a plain StringValueWrapper.
				if (this._lnkAllComparativeAnalysissPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = this._lnkAllComparativeAnalysissPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var value in wrapper.Values)
					{
						sentenceValues.Add(new
						{
							Prefix = string.Empty,
							SentenceValue = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkAllComparativeAnalysissPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Same trigger wiring as above, scoped by the braces that follow.
				var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLnkAllComparativeAnalysissPerspectiveBoxLinkOnClickTriggers = this._lnkAllComparativeAnalysissPerspectiveBoxLink.OnClick;
				{
					var attentionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "ComparativeAnalysisManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
						{
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								// These values are also read from the model at build time. Only
								// the folderName argument distinguishes this request from the
								// last-modified one.
								Name = "perspective",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "initAction",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "docUniqueIdentifier",
								Value = this.Model.DocUniqueIdentifier
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "folderName",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"AllComparativeAnalysiss")
							}
						})
					};

					// Added once per controller instance, because of the null guard.
					tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFoldersLnkAllComparativeAnalysissPerspectiveBoxLinkOnClickTriggers.Add(attentionTrigger);
					this.ViewData["lnkAllComparativeAnalysissPerspectiveBoxLink"] = this._lnkAllComparativeAnalysissPerspectiveBoxLink;
					// Uses the same Controller.Action.Folder key pattern, here ending in
					// AllComparativeAnalysiss.
					base.GetServiceActionConfiguration(new[]
					{
						"ComparativeAnalysisManagement.Folder.AllComparativeAnalysiss",
						}, this._lnkAllComparativeAnalysissPerspectiveBoxLink);
				}
			}
		}

		/// <summary>
		/// The second spacer matches the first at 2% and sits between the views cell and the tools
		/// cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}
	}
}
