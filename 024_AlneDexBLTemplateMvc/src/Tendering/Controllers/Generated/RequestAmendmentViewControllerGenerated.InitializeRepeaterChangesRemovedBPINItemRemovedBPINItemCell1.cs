/*
 * Builds the view elements for three kinds of change rows in a request amendment view's changes
 * repeater: a removed BPIN row, an added SPGR row and a removed SPGR row, each made of table rows,
 * cells, icon images and sentence spans. Every method creates one element, sets its Controller,
 * its parent and an Id that includes rowIdxRepeaterChanges, so the same layout can repeat on many
 * rows without Id clashes. Row and cell methods call the next-level methods to fill their Cells or
 * ChildElements, so one call on a row returns its whole subtree. The span methods build their text
 * from the item's NewValue and OldValue wrappers and also attach those values as a JSON attribute.
 */
using Fenlalio.CommonLibrary.MvcBase.Formatters;
using System.Linq.Expressions;
using Fenlalio.ReferenceData.Mvc;
using System.Collections.Generic;
using AlneDex.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Interception;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.ElementMetaModels.Actions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.Mvc.Community.Community.Models;
using AlneDex.CommonBusiness.Mvc.Indicators.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Tendering.Models.Alerts;
using AlneDex.Mvc.Marketplace.Tendering.Validation;
using AlneDex.ProcurementProcedureProfile.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.DynamicForms.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels.DynamicForms.Layouts;
using AlneDex.Mvc.Marketplace.Tendering.Models.TenderReportTracking;
using Fenlalio.CommonLibrary.MvcBase.RouteHolders;
using Fenlalio.CommonLibrary.MetaModels.ElementMetaModels.Types;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Reflection;
using AlneDex.Mvc.Marketplace.Tendering.Interception;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Configuration;
using AlneDex.ProcurementProcedureDocuments.MetaModel.ElementMetaModelActions;
using Fenlalio.CommonLibrary.MvcLib.Interception.EventArguments;
using AlneDex.Models.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controls;
using AlneDex.Models.RequestContractSigning;
using System.ServiceModel;
using AlneDex.CommonBusiness.Mvc.Indicators.Controllers;
using Fenlalio.CommonLibrary.PersistentServices;
using AlneDex.Resources.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Templates.TenderProposals;
using Fenlalio.CommonLibrary.MvcLib.Viewport;
using br = AlneDex.Resources.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Builds the first cell of a removed-BPIN row, which holds only the removal icon. For row
		/// index 3 the Id ends in "_trRemovedBPINItem_3_tdCell1".
		/// </summary>
		public virtual ViewElements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewTableCell()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			}.Self(x =>
			{
				// The child collection is filled inside Self, after the cell exists, so the image
				// can receive the cell x as its parent.
				x.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				x.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1ImgRemovedElement(x, item, rowIdxRepeaterChanges));
			});
			return result;
		}

		/// <summary>
		/// Creates the cross icon for a removed item. GenerateContentUrl turns the relative content
		/// path into the Source URL. The Id extends the enclosing cell's Id with "_imgImgRemoved".
		/// </summary>
		public virtual ViewElements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell1ImgRemovedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewImage()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")),
			};
			return result;
		}

		/// <summary>
		/// Builds the second cell of the removed-BPIN row, which holds the sentence describing the
		/// removal.
		/// </summary>
		public virtual ViewElements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedBPINItemRemovedBPINItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewTableCell()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedBPINItem_trRemovedBPINItem_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			}.Self(x =>
			{
				x.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				x.ChildElements.Add(InitializeTheBPINItem0WasRemovedGenElement(x, item, rowIdxRepeaterChanges));
			});
			return result;
		}

		/// <summary>
		/// Builds the removal sentence. NewValue fills {0} and OldValue fills {1}, so NewValue 123
		/// and OldValue 2021 render as "The BPIN 123 of the year 2021 was removed".
		/// </summary>
		public virtual ViewElements.MVCViewSpan InitializeTheBPINItem0WasRemovedGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// HelpText and Title share this one wrapper instance. Text gets a separate wrapper
			// built the same way below.
			var str_The_BPIN_0_of_the_year_1_was_removed = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("The BPIN {0} of the year {1} was removed"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>> { item.Value.NewValue, item.Value.OldValue },
			};

			// The Id uses only the span name and the row index, not the long table path that the
			// cells use, so row 3 gives "spnTheBPINItem0WasRemovedGen_3".
			var view_element = new ViewElements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheBPINItem0WasRemovedGen@")
			{
				Controller = this,
				Id =  string.Format("spnTheBPINItem0WasRemovedGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = str_The_BPIN_0_of_the_year_1_was_removed,
				Title = str_The_BPIN_0_of_the_year_1_was_removed,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("The BPIN {0} of the year {1} was removed"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>> { item.Value.NewValue, item.Value.OldValue },
				}
			};

			// Text was just set to a StringFormatValueWrapper, so this branch is taken and the
			// data attribute is always added by this method.
			if(view_element.Text is StringFormatValueWrapper string_formatted_V1)
			{
				// The list holds one anonymous object per placeholder, in placeholder order. A
				// wrapper without a value becomes an empty string instead of throwing. Both
				// entries use the property name NewValue, so the second entry, which carries
				// OldValue, differs from the first only by its position.
				var sentence_values = new List<object>()
				{
					new
					{
						htmlPrefix = string.Empty,
						NewValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty,
					},
					new
					{
						htmlPrefix = string.Empty,
						NewValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty,
					},
				};

				// Stores the values under data-sentencevalues in HTML-attribute form. If NewValue
				// is 123 and OldValue has no value, the attribute holds two objects: the first
				// with NewValue "123" and the second with an empty NewValue.
				view_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence_values);
			}

			return view_element;
		}

		/// <summary>
		/// Builds an added-SPGR row with two cells. The order of the Add calls sets the column
		/// order: icon first, then sentence.
		/// </summary>
		public virtual ViewElements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewTableRow()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			}.Self(x =>
			{

				// A new cell collection is created on each call, so every row owns its own cells.
				x.Cells = new ViewElements.MVCViewTableCellCollection();
				x.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1Element(x, item, rowIdxRepeaterChanges));
				x.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell2Element(x, item, rowIdxRepeaterChanges));
			});
			return result;
		}

		/// <summary>
		/// Builds the icon cell of the added-SPGR row, which holds the plus image.
		/// </summary>
		public virtual ViewElements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewTableCell()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			}.Self(x =>
			{
				x.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				x.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1ImgAddElement(x, item, rowIdxRepeaterChanges));
			});
			return result;
		}

		/// <summary>
		/// Creates the plus icon. The path is resolved through GenerateContentUrl in the same way
		/// as the cross icon.
		/// </summary>
		public virtual ViewElements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewImage()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\plus.png")),
			};
			return result;
		}

		/// <summary>
		/// Builds the sentence cell of the added-SPGR row.
		/// </summary>
		public virtual ViewElements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSPGRItemAddedSPGRItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewTableCell()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSPGRItem_trAddedSPGRItem_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			}.Self(x =>
			{
				x.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				x.ChildElements.Add(InitializeAddedANewSPGRItemGenElement(x, item, rowIdxRepeaterChanges));
			});
			return result;
		}

		/// <summary>
		/// The format string has no placeholders, so the visible text is always "A new CDP was
		/// added" whatever NewValue holds. NewValue still reaches the data attribute below.
		/// </summary>
		public virtual ViewElements.MVCViewSpan InitializeAddedANewSPGRItemGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// As in the removal span, this one wrapper is shared by HelpText and Title.
			var str_A_new_CDP_was_added = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper("A new CDP was added"),
				Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>> { item.Value.NewValue },
			};

			var view_element = new ViewElements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewSPGRItemGen@")
			{
				Controller = this,
				Id =  string.Format("spnAddedANewSPGRItemGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = str_A_new_CDP_was_added,
				Title = str_A_new_CDP_was_added,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("A new CDP was added"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>> { item.Value.NewValue },
				}
			};

			if(view_element.Text is StringFormatValueWrapper string_formatted_V1)
			{
				// Only one entry is built, matching the single value in Values. A missing NewValue
				// becomes an empty string.
				var sentence_values = new List<object>()
				{
					new
					{
						htmlPrefix = string.Empty,
						NewValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty,
					},
				};

				view_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence_values);
			}

			return view_element;
		}

		/// <summary>
		/// Builds a removed-SPGR row with the same two-cell structure as the added row. Its cells
		/// are built by the Cell1 and Cell2 methods named for the removed SPGR item.
		/// </summary>
		public virtual ViewElements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			var result = new ViewElements.MVCViewTableRow()
			{
				Controller = this,
				Id =  string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSPGRItem_trRemovedSPGRItem_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			}.Self(x =>
			{

				x.Cells = new ViewElements.MVCViewTableCellCollection();
				x.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell1Element(x, item, rowIdxRepeaterChanges));
				x.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesRemovedSPGRItemRemovedSPGRItemCell2Element(x, item, rowIdxRepeaterChanges));
			});
			return result;
		}
	}
}
