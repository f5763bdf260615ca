/*
 * Builds the server-side element tree for a screen that lists contract notices by phase and serves
 * it through a GET View action. View stores the pPI argument and, when model storage is enabled,
 * builds a fresh model. ViewInternal then calls InitModel; InitModelInternal, unless it is
 * suppressed, sends a request carrying pPI to the tendering service and copies the returned
 * notices into the model. InitializeElements builds the fixed layout top-down: each
 * Initialize...Element method creates its element only while its field is still null, calls the
 * initializer for its child, and attaches that child. Rows under the repeater are built through
 * its ElementCreator callback from the model's ContractNotices, by methods that take the row index
 * and return new elements instead of caching them in fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Community.Tendering.Models; 
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcBase.Json;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Constants;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract, so a concrete controller must derive from it. Every element initializer is
	/// virtual, so a subclass can replace or extend any single node of the tree without rebuilding
	/// the rest.
	/// </summary>
	public abstract class ContractNoticePhasesControllerGenerated: CommunityControllerBase<ContractNoticePhasesModel>
	{
		#region PrivateConstants
		/// <summary>
		/// These constants are returned as they stand by AreaName, ControllerName and ViewName.
		/// ViewName is also the view that View and ViewInternal render.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "ContractNoticePhases";
		private const string VIEW_NAME = "ContractNoticePhases";
		#endregion

		#region Controller Variables
		/// <summary>
		/// Nullable. View falls back to ContractNoticePhasesPerspectiveEnum.View when it has no
		/// value, while CreateModel passes it to the model unchanged, null included.
		/// </summary>
		private ContractNoticePhasesPerspectiveEnum? _currentPerspective;
		#endregion

		#region Elements
		/// <summary>
		/// Cached elements of the fixed layout. A non-null field means that node is already built,
		/// and its initializer then returns without doing anything. CleanElements sets the fields
		/// back to null so the next build starts over.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblContainer;
		protected MVCViewTableRow _tblContainerTrRowContent;
		protected MVCViewTableCell _tblContainerTrRowContentTdCell1;
		protected MVCViewTable _tblContainerTrRowContentTdCell1TblTableContent;
		protected MVCViewTableRow _tblContainerTrRowContentTdCell1TblTableContentTrRowInfo;
		protected MVCViewTableCell _tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1;
		protected MVCViewFieldSet _fdsInfo;
		protected MVCViewTable _fdsInfoTblDetail;
		protected MVCViewTableRow _fdsInfoTblDetailTrDescriptionRow;
		protected MVCViewTableCell _fdsInfoTblDetailTrDescriptionRowTdCell1;
		protected MVCViewLabel _lblDescription;
		protected MVCViewTableRow _fdsInfoTblDetailTrPhasesRow;
		protected MVCViewTableCell _fdsInfoTblDetailTrPhasesRowTdCell1;
		/// <summary>
		/// Holds only the repeater itself. The per-row tables, rows, cells, span and label it
		/// produces are not stored in fields.
		/// </summary>
		protected MVCViewRepeater _rptDisplayPhasesRepeater;
		#endregion


		#region PrivateVariables
		/// <summary>
		/// Set by View from its pPI argument and read later by FillInitModelRequestMessage. View
		/// must therefore run before the init request is built, or the request carries null.
		/// </summary>
		private string _viewPPI;
		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes and never filled in this class.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion

		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}

		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// Also serves as the lookup key for the page name in InitModelInternal. It matches the
		/// prefix of the sentence codes given to the field set and the labels.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Tendering.ContractNoticePhases";
			}
		}

		protected override string MasterPageName
		{
			get
			{
				return "Support";
			}
		}

		#region Virtual Functions
		/// <summary>
		/// Creates an empty list on the first call and returns that same instance on every later
		/// call. Anything a caller adds to it is therefore visible to all later callers on this
		/// controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null) 
				availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}

		/// <summary>
		/// Returns true unconditionally. Which checks this turns off is decided by the base class.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true; 
		}

		/// <summary>
		/// Root of the fixed tree. It is the only element published to the view, under the ViewData
		/// key "frmMainForm". Because of the null guard, a second call neither rebuilds the tree
		/// nor writes ViewData again.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				// The form is already stored in _frmMainForm at this point, which matters: the
				// child initializer reads that field for its ParentElement. Calling a child
				// initializer on its own before its parent exists leaves the child's ParentElement
				// null.
				InitializeContainerElement();
				this._frmMainForm.ChildElements.Add(_tblContainer);


				this.ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		public virtual void InitializeContainerElement()
		{
			if (this._tblContainer == null)
			{
				// The padding style is added as a raw style attribute next to the FormContainer
				// CSS class.
				this._tblContainer = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblContainer",
				CssClass = "FormContainer",
					ParentElement = _frmMainForm,
						AddAttributes =
					{
						{ "style", "padding: 10%;" },
					},
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				// The pattern repeats down the chain. The container gets one row, the row one
				// cell, and the cell one inner table that holds a single info row.
				InitializeContainerRowContentElement();
				this._tblContainer.ChildElements.Add(_tblContainerTrRowContent);

			}
		}

		public virtual void InitializeContainerRowContentElement()
		{
			if (this._tblContainerTrRowContent == null)
			{
				this._tblContainerTrRowContent = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent",
					ParentElement = _tblContainer,
										Cells = new MVCViewTableCellCollection()
															
				};
				
				InitializeContainerRowContentCell1Element();
				this._tblContainerTrRowContent.Cells.Add(_tblContainerTrRowContentTdCell1);
				

			}
		}

		public virtual void InitializeContainerRowContentCell1Element()
		{
			if (this._tblContainerTrRowContentTdCell1 == null)
			{
				this._tblContainerTrRowContentTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1",
					ParentElement = _tblContainerTrRowContent,
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				InitializeContainerRowContentCell1TableContentElement();
				this._tblContainerTrRowContentTdCell1.ChildElements.Add(_tblContainerTrRowContentTdCell1TblTableContent);

			}
		}

		public virtual void InitializeContainerRowContentCell1TableContentElement()
		{
			if (this._tblContainerTrRowContentTdCell1TblTableContent == null)
			{
				// The inner table is given 100% width, so the field set below it spans the whole
				// content cell.
				this._tblContainerTrRowContentTdCell1TblTableContent = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent",
					Width = new Unit("100%"),
					ParentElement = _tblContainerTrRowContentTdCell1,
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				InitializeContainerRowContentCell1TableContentRowInfoElement();
				this._tblContainerTrRowContentTdCell1TblTableContent.ChildElements.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowInfo);

			}
		}

		public virtual void InitializeContainerRowContentCell1TableContentRowInfoElement()
		{
			if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfo == null)
			{
				this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfo = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowInfo",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContent,
										Cells = new MVCViewTableCellCollection()
															
				};
				
				InitializeContainerRowContentCell1TableContentRowInfoCell1Element();
				this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfo.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1);
				

			}
		}

		public virtual void InitializeContainerRowContentCell1TableContentRowInfoCell1Element()
		{
			if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1 == null)
			{
				this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowInfo_tdCell1",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowInfo,
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				InitializeInfoElement();
				this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1.ChildElements.Add(_fdsInfo);

			}
		}

		public virtual void InitializeInfoElement()
		{
			if (this._fdsInfo == null)
			{
				// One wrapper object is shared as help text, title and legend, so all three show
				// the same "Public URL(s)" text.
				StringValueWrapper fdsInfoText = new StringValueWrapper("Public URL(s)");
				
				this._fdsInfo = new MVCViewFieldSet("Community.Tendering.ContractNoticePhases.fdsInfo")
				{
					Controller = this,
					Id = "fdsInfo",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1,
											HelpText = fdsInfoText,
						Title = fdsInfoText,
						Legend = fdsInfoText,
						SentenceCode = "Community.Tendering.ContractNoticePhases.fdsInfo.ScreenElementHelpText",
						AddAttributes =
					{
						{ "style", "font-size: 20px;" },
					}
					,
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};


				// The field set holds a single detail table, and that table carries both the
				// description row and the phases row.
				InitializeInfoDetailElement();
				this._fdsInfo.ChildElements.Add(_fdsInfoTblDetail);
			}
		}

		public virtual void InitializeInfoDetailElement()
		{
			if (this._fdsInfoTblDetail == null)
			{
				this._fdsInfoTblDetail = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsInfo_tblDetail",
					ParentElement = _fdsInfo,
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				// The order of these two Add calls sets the render order: the description row
				// first, then the phases row holding the repeater.
				InitializeInfoDetailDescriptionRowElement();
				this._fdsInfoTblDetail.ChildElements.Add(_fdsInfoTblDetailTrDescriptionRow);
				

				InitializeInfoDetailPhasesRowElement();
				this._fdsInfoTblDetail.ChildElements.Add(_fdsInfoTblDetailTrPhasesRow);

			}
		}

		public virtual void InitializeInfoDetailDescriptionRowElement()
		{
			if (this._fdsInfoTblDetailTrDescriptionRow == null)
			{
				this._fdsInfoTblDetailTrDescriptionRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsInfo_tblDetail_trDescriptionRow",
					ParentElement = _fdsInfoTblDetail,
										Cells = new MVCViewTableCellCollection()
															
				};
				
				InitializeInfoDetailDescriptionRowCell1Element();
				this._fdsInfoTblDetailTrDescriptionRow.Cells.Add(_fdsInfoTblDetailTrDescriptionRowTdCell1);
				

			}
		}

		public virtual void InitializeInfoDetailDescriptionRowCell1Element()
		{
			if (this._fdsInfoTblDetailTrDescriptionRowTdCell1 == null)
			{
				// The bottom padding separates the description text from the list of phases below
				// it.
				this._fdsInfoTblDetailTrDescriptionRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsInfo_tblDetail_trDescriptionRow_tdCell1",
					ParentElement = _fdsInfoTblDetailTrDescriptionRow,
						AddAttributes =
					{
						{ "style", "padding-bottom: 3%;" },
					},
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				InitializeDescriptionElement();
				this._fdsInfoTblDetailTrDescriptionRowTdCell1.ChildElements.Add(_lblDescription);

			}
		}

		public virtual void InitializeDescriptionElement()
		{
			if (this._lblDescription == null)
			{
				// The text is a fixed English string with embedded <br> tags. The sentence code
				// passed to the label constructor is separate from this literal.
				StringValueWrapper lblDescriptionText = new StringValueWrapper("Below you can find the public detail URL of the procedures, for each phase.<br><br>Note: Highlight the URL. Copy using \"Ctrl+C.\" Hold the \"Ctrl\" key down, then press the \"C\" key briefly, then let go of the \"Ctrl\" key. To paste use \"Ctrl+V.\"");
				
				this._lblDescription = new MVCViewLabel("Community.Tendering.ContractNoticePhases.lblDescription")
				{
					Controller = this,
					Id = "lblDescription",
					ParentElement = _fdsInfoTblDetailTrDescriptionRowTdCell1,
											HelpText = lblDescriptionText,
						Title = lblDescriptionText,
						Text = lblDescriptionText,
						AddAttributes =
					{
						{ "style", "font-size: 16px" },
					}
				};


				// This block runs only when Text holds a StringFormatValueWrapper. It then turns
				// each format value into an object with an empty TargetElementStatement and the
				// value, using an empty string when a value is missing, and stores the list as
				// JSON in the data-sentencevalues attribute.
				if (this._lblDescription.Text is StringFormatValueWrapper)
				{
					List<object> lblDescriptionSentenceValuesObj = new List<object>();
					StringFormatValueWrapper fw = this._lblDescription.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> currentPropertyValue in fw.Values)
					{
						lblDescriptionSentenceValuesObj.Add(
							new
							{
								TargetElementStatement = string.Empty,
								Value = (currentPropertyValue.HasValue) ? currentPropertyValue.Value : string.Empty
							}
						);
					}
					this._lblDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblDescriptionSentenceValuesObj);
				}
			}
		}

		public virtual void InitializeInfoDetailPhasesRowElement()
		{
			if (this._fdsInfoTblDetailTrPhasesRow == null)
			{
				this._fdsInfoTblDetailTrPhasesRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsInfo_tblDetail_trPhasesRow",
					ParentElement = _fdsInfoTblDetail,
										Cells = new MVCViewTableCellCollection()
															
				};
				
				InitializeInfoDetailPhasesRowCell1Element();
				this._fdsInfoTblDetailTrPhasesRow.Cells.Add(_fdsInfoTblDetailTrPhasesRowTdCell1);
				

			}
		}

		public virtual void InitializeInfoDetailPhasesRowCell1Element()
		{
			if (this._fdsInfoTblDetailTrPhasesRowTdCell1 == null)
			{
				this._fdsInfoTblDetailTrPhasesRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsInfo_tblDetail_trPhasesRow_tdCell1",
					ParentElement = _fdsInfoTblDetailTrPhasesRow,
										ChildElements = new MVCViewElementCollection<MVCViewElement>()
															
				};
				
				InitializeDisplayPhasesRepeaterElement();
				this._fdsInfoTblDetailTrPhasesRowTdCell1.ChildElements.Add(_rptDisplayPhasesRepeater);

			}
		}

		public virtual void InitializeDisplayPhasesRepeaterElement()
		{
			if (this._rptDisplayPhasesRepeater == null)
			{
				// ValueNode is a lambda, so it reads Model.ContractNotices each time it is
				// evaluated. ElementCreator, by contrast, receives the node that is current at
				// construction. Model must already be set when this runs, and
				// InitializeModelAttributes or FillModel replacing the node's Value after this
				// point does not change the node reference held here.
				this._rptDisplayPhasesRepeater = new MVCViewRepeater(null)
				{
					Controller = this,
					Id = "rptDisplayPhasesRepeater",
					ValueNode = () => this.Model.ContractNotices,
					Height = new Unit("100%"),
					ParentElement = _fdsInfoTblDetailTrPhasesRowTdCell1,
						ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ContractNoticeModelValueNode, ContractNoticeModel>(this.Model.ContractNotices, new MVCViewRepeaterElementCreator<ContractNoticeModelValueNode>((rowIdxDisplayPhasesRepeater, item) =>
									{
						// Each row is built as one repeater element holding one item, and that
						// item holds the table from InitializePhaseInfoElement. The row index goes
						// into every id below, so row 2 yields "tblPhaseInfo_2", "trPhaseName_2"
						// and "lblDisplayPhaseLink_2".
						MVCViewRepeaterElement rpt = new MVCViewRepeaterElement(_rptDisplayPhasesRepeater, rowIdxDisplayPhasesRepeater, null)
						{
							Controller = this
						};
						MVCViewRepeaterElementItem itm = new MVCViewRepeaterElementItem(rpt, null) { ParentElement = rpt };
						rpt.Items.Add(itm);
						MVCViewTable innerElement = InitializePhaseInfoElement(itm, item, rowIdxDisplayPhasesRepeater);
						itm.Elements.Add(innerElement);

						return rpt;
					}
				)) 
				
				};

				
				
				// The node identifier is attached only when ContractNotices exists and is enabled.
				// Its Name is the repeater's id, which ties the model node to this element.
				if (!ReferenceEquals(this.Model.ContractNotices, null) && this.Model.ContractNotices.IsEnabled)
				{
					var trContractNoticesNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractNotices);
					trContractNoticesNodeIdentifier.Name = "rptDisplayPhasesRepeater";
					this.Model.ContractNotices.NodeId = trContractNoticesNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Called once per repeater row. Unlike the fixed-layout initializers it has no null guard
		/// and no field, so each call returns a new table.
		/// </summary>
		public virtual MVCViewTable InitializePhaseInfoElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			MVCViewTable tblPhaseInfo = new MVCViewTable(null)
			{
				Controller = this,
				Id = "tblPhaseInfo_" + rowIdxDisplayPhasesRepeater,
				ParentElement = parent,
									AddAttributes =
					{
						{ "style", "padding-bottom: 2%;" },
					},
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
									
			};


			// The name row is added before the link row, so each phase shows its name above its
			// link label.
			MVCViewTableRow innerElement = InitializePhaseNameElement(tblPhaseInfo, item, rowIdxDisplayPhasesRepeater);
			((CustomList<MVCViewElement>)((tblPhaseInfo.ChildElements))).Add((innerElement));
			
			MVCViewTableRow innerElement2 = InitializePhaseLinkElement(tblPhaseInfo, item, rowIdxDisplayPhasesRepeater);
			((CustomList<MVCViewElement>)((tblPhaseInfo.ChildElements))).Add((innerElement2));
			

			return tblPhaseInfo;
		}

		public virtual MVCViewTableRow InitializePhaseNameElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			MVCViewTableRow trPhaseName = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trPhaseName_" + rowIdxDisplayPhasesRepeater,
				ParentElement = parent,
							Cells = new MVCViewTableCellCollection()
									
			};
			
			MVCViewTableCell innerElement = InitializePhaseNameCell1Element(trPhaseName, item, rowIdxDisplayPhasesRepeater);
			trPhaseName.Cells.Add(innerElement);
			

			return trPhaseName;
		}

		public virtual MVCViewTableCell InitializePhaseNameCell1Element(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			// For row 3 the id is "trPhaseName_3_tdCell1". The cell uses the Field CSS class and a
			// bold inline style for the phase name.
			MVCViewTableCell trPhaseName_tdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trPhaseName_" + rowIdxDisplayPhasesRepeater + "_tdCell1",
				CssClass = "Field",
				ParentElement = parent,
									AddAttributes =
					{
						{ "style", "padding-bottom: 1%; font-weight: bold;" },
					},
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
									
			};


			MVCViewSpan innerElement = InitializePhaseNameCell1DisplayPhaseNameElement(trPhaseName_tdCell1, item, rowIdxDisplayPhasesRepeater);
			((CustomList<MVCViewElement>)((trPhaseName_tdCell1.ChildElements))).Add((innerElement));


			return trPhaseName_tdCell1;
		}

		public virtual MVCViewSpan InitializePhaseNameCell1DisplayPhaseNameElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			// Text is null when the row item has no value or its PhaseName has no value. Otherwise
			// the PhaseName node itself becomes the span text.
			MVCViewSpan spnDisplayPhaseName = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "trPhaseName_" + rowIdxDisplayPhasesRepeater + "_tdCell1_spnDisplayPhaseName",
				ValueNode = () => item.Value.PhaseName,
				ParentElement = parent,
									Text = (!item.HasValue || item.Value.PhaseName.HasValue == false) ? null : item.Value.PhaseName,
						AddAttributes =
					{
						{ "style", "font-size: 16px" },
					}
				};


				// Same sentence-values step as for the description label. It applies only when the
				// phase name text is a StringFormatValueWrapper.
				if (spnDisplayPhaseName.Text is StringFormatValueWrapper)
				{
					List<object> spnDisplayPhaseNameSentenceValuesObj = new List<object>();
					StringFormatValueWrapper fw = spnDisplayPhaseName.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> currentPropertyValue in fw.Values)
					{
						spnDisplayPhaseNameSentenceValuesObj.Add(
							new
							{
								TargetElementStatement = string.Empty,
								Value = (currentPropertyValue.HasValue) ? currentPropertyValue.Value : string.Empty
							}
						);
					}
					spnDisplayPhaseName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDisplayPhaseNameSentenceValuesObj);
				}

				// The node identifier is set only for a present, enabled PhaseName. Its Name
				// equals the span id, so for row 0 the model node is named
				// "trPhaseName_0_tdCell1_spnDisplayPhaseName".
				if (item.HasValue && !ReferenceEquals(item.Value.PhaseName, null) && item.Value.PhaseName.IsEnabled)
				{
					var trPhaseName_tdCell1_spnDisplayPhaseNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PhaseName);
					trPhaseName_tdCell1_spnDisplayPhaseNameNodeIdentifier.Name = "trPhaseName_" + rowIdxDisplayPhasesRepeater + "_tdCell1_spnDisplayPhaseName";
					item.Value.PhaseName.NodeId = trPhaseName_tdCell1_spnDisplayPhaseNameNodeIdentifier;
				}

			return spnDisplayPhaseName;
		}

		public virtual MVCViewTableRow InitializePhaseLinkElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			MVCViewTableRow trPhaseLink = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trPhaseLink_" + rowIdxDisplayPhasesRepeater,
				ParentElement = parent,
							Cells = new MVCViewTableCellCollection()
									
			};
			
			MVCViewTableCell innerElement = InitializePhaseLinkCell1Element(trPhaseLink, item, rowIdxDisplayPhasesRepeater);
			trPhaseLink.Cells.Add(innerElement);
			

			return trPhaseLink;
		}

		public virtual MVCViewTableCell InitializePhaseLinkCell1Element(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			MVCViewTableCell trPhaseLink_tdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trPhaseLink_" + rowIdxDisplayPhasesRepeater + "_tdCell1",
				ParentElement = parent,
									ChildElements = new MVCViewElementCollection<MVCViewElement>()
									
			};


			MVCViewLabel innerElement = InitializeDisplayPhaseLinkElement(trPhaseLink_tdCell1, item, rowIdxDisplayPhasesRepeater);
			((CustomList<MVCViewElement>)((trPhaseLink_tdCell1.ChildElements))).Add((innerElement));


			return trPhaseLink_tdCell1;
		}

		public virtual MVCViewLabel InitializeDisplayPhaseLinkElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
		{
			// The label text is the fixed "-" for every row. The row item is used only for the id
			// and the parent, not for the text.
			StringValueWrapper dynLBLDisplayPhaseLink_lblDisplayPhaseLinkText = new StringValueWrapper("-");
			
			MVCViewLabel lblDisplayPhaseLink = new MVCViewLabel("Community.Tendering.ContractNoticePhases.lblDisplayPhaseLink@")
			{
				Controller = this,
				Id = "lblDisplayPhaseLink_" + rowIdxDisplayPhasesRepeater,
				ParentElement = parent,
											HelpText = dynLBLDisplayPhaseLink_lblDisplayPhaseLinkText,
						Title = dynLBLDisplayPhaseLink_lblDisplayPhaseLinkText,
						Text = dynLBLDisplayPhaseLink_lblDisplayPhaseLinkText
				};


				// Since Text was set to a StringValueWrapper just above, this block depends on
				// whether that object is also a StringFormatValueWrapper.
				if (lblDisplayPhaseLink.Text is StringFormatValueWrapper)
				{
					List<object> lblDisplayPhaseLinkSentenceValuesObj = new List<object>();
					StringFormatValueWrapper fw = lblDisplayPhaseLink.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> currentPropertyValue in fw.Values)
					{
						lblDisplayPhaseLinkSentenceValuesObj.Add(
							new
							{
								TargetElementStatement = string.Empty,
								Value = (currentPropertyValue.HasValue) ? currentPropertyValue.Value : string.Empty
							}
						);
					}
					lblDisplayPhaseLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblDisplayPhaseLinkSentenceValuesObj);
				}

			return lblDisplayPhaseLink;
		}

		/// <summary>
		/// Order matters here. The base initialization runs first, then the fixed tree is built,
		/// then OnAfterInitializeElements runs, so that hook sees a fully built tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainFormElement();			

			OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns null for every key and element. It reads Model.CurrentPerspective, so Model must
		/// be non-null, but the result does not depend on it.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;

			var perspective = Model.CurrentPerspective;
			return value;
		}

		/// <summary>
		/// Place holder help texts.
		/// If not present return null.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Model must be non-null, because the perspective is read before the null is returned.
			IValueWrapper<string> helpText = null;

			var perspective = Model.CurrentPerspective;
			return helpText;
		}

		/// <summary>
		/// Place holder tool tips.
		/// If not present return null.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Model must be non-null here too. Like the other placeholders, the result is always
			// null.
			IValueWrapper<string> toolTip = null;

			var perspective = Model.CurrentPerspective;
			return toolTip;
		}

		/// <summary>
		/// Resets the cached element fields listed here so a later InitializeElements builds those
		/// nodes again instead of returning early.
		/// </summary>
		protected virtual void CleanElements()
		{
						
			this._frmMainForm = null;
			this._tblContainer = null;
			this._tblContainerTrRowContent = null;
			this._tblContainerTrRowContentTdCell1 = null;
			this._tblContainerTrRowContentTdCell1TblTableContent = null;
			this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfo = null;
			this._tblContainerTrRowContentTdCell1TblTableContentTrRowInfoTdCell1 = null;
			this._fdsInfo = null;
			this._fdsInfoTblDetail = null;
			this._fdsInfoTblDetailTrDescriptionRow = null;
			this._fdsInfoTblDetailTrDescriptionRowTdCell1 = null;
			this._lblDescription = null;
			this._fdsInfoTblDetailTrPhasesRow = null;
			this._fdsInfoTblDetailTrPhasesRowTdCell1 = null;
			

		}
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// Replaces the ContractNotices value with a new empty node and initializes its children.
		/// View calls it right after creating the model, so Model and its ContractNotices node must
		/// already exist.
		/// </summary>
		protected override void InitializeModelAttributes()
			{
								this.Model.ContractNotices.Value = new NodeBase<ContractNoticeModelValueNode>();
					this.Model.ContractNotices.Value.InitializeChildNodes();
					
			}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		#endregion

		#region Actions

		private void MainFormUpdateReferenceDataVersionNorm()
		{

		}

		private void MainFormExtensibleAttributesUpdate()
		{

		}

		#endregion
		
		/// <summary>
		/// Create a new instance of the Model.
		/// </summary>
		/// <returns>The Instance is not initializated with data</returns>
		protected override ContractNoticePhasesModel CreateModel()
		{
			// Passes _currentPerspective through unchanged, whereas View substitutes the View
			// perspective when it is null.
			return new ContractNoticePhasesModel(ContractNoticePhasesInitActionEnum.View, _currentPerspective);
		}

				/// <summary>
				/// Accepts only HTTP GET.
				/// </summary>
				[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(string pPI)
		{
					// Stored first, because FillInitModelRequestMessage reads it later during
					// InitModelInternal.
					_viewPPI = pPI;
				// When ModelStorageEnabled is false, this block is skipped and the existing Model
				// is used as is.
				if (this.ModelStorageEnabled)
			{
					BeforeModelInstanciation();
					// The perspective falls back to View when _currentPerspective is null.
					// BeforeModelInstanciation and AfterModelInstanciation run immediately around
					// the construction.
					this.Model = new ContractNoticePhasesModel(ContractNoticePhasesInitActionEnum.View, _currentPerspective.HasValue ? (ContractNoticePhasesPerspectiveEnum)_currentPerspective.Value : ContractNoticePhasesPerspectiveEnum.View);
					AfterModelInstanciation();
				// The order is attributes first, then bound arguments, then default values.
				// ProcessViewBoundArguments and SetModelDefaultValues are empty here, so only the
				// ContractNotices reset has an effect.
				this.InitializeModelAttributes();
				ProcessViewBoundArguments();
				this.SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// ViewInternal runs, and the after-action step follows, only when the before-action
			// step returns true.
			if (this.ExecuteBeforeActionMetaAction("View"))
			{
				result = this.ViewInternal();
				this.ExecuteAfterActionMetaAction("View");
			}
			else
			{
				// On failure, a non-Ajax request still gets the view with its elements, rendered
				// from the model as it stands without calling InitModel. An Ajax request gets the
				// EmptyResult.
				this.AddExecuteBeforeActionFailedMessage("View");
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = base.View(ViewName, this.Model);
				}
			}

			return result;
		}

		protected virtual ActionResult ViewInternal()
		{
			// Loads the data first. If a redirect was set during that step, the view is skipped
			// and an EmptyResult is returned.
			this.InitModel();
			
			if(IsRequestBeingRedirected)
				return new EmptyResult();
			
			// When AvoidInitializingElements is true, the view is rendered without building the
			// element tree or the view actions.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}

			

			return View(ViewName, this.Model);
		}

		protected virtual void ProcessViewBoundArguments()
			{
					
			}
		#region Methods

		/// <summary>
		/// Builds the relative link to this screen, for example
		/// "Tendering/ContractNoticePhases/View?Perspective=View" for the View perspective. The pPI
		/// argument is not part of the link.
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Tendering/ContractNoticePhases/View");
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return sb.ToString();
		}
		
		/// <summary>
		/// Returns null unless a model exists and was created with the View init action. Both
		/// constructors in this class use that action.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if((this.Model != null) && this.Model.InitAction == ContractNoticePhasesInitActionEnum.View)
			{
				result = GetViewHyperLink();
			}
			return result;
		}

		/// <summary>
		/// Returns the fixed id when there is no model. With a model, it returns the id only for
		/// the View perspective and null for any other.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;

			if (Model != null)
			{
			
				if (this.Model.CurrentPerspective == ContractNoticePhasesPerspectiveEnum.View)
				{
					pageId = "12004106";
				}
			}
			else
			{
				pageId = "12004106";	
			}

			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. It returns the package id
		/// only for the View perspective.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;

			if (Model != null)
			{
				if (this.Model.CurrentPerspective == ContractNoticePhasesPerspectiveEnum.View)
				{
					packageId = "tendering.12004106";
				}
			}

			return packageId;
		}

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is true. The service client sits in a
		/// using block, so it is disposed right after the call returns or throws; an exception
		/// therefore leaves the model unfilled.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{	
				AlneDex.Services.Community.Contracts.Tendering.InitContractNoticePhasesModelResponseMessage resp = null;

				using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
				{
					// The request starts from the current user context, then
					// FillInitModelRequestMessage adds the pPI and the action name.
					var req = new AlneDex.Services.Community.Contracts.Tendering.InitContractNoticePhasesModelRequestMessage(this.CurrentUserContext);
													
FillInitModelRequestMessage(req);
					resp = proxy.InitContractNoticePhasesModel(req);
				}

				FillModel(resp);
				
				// The page name is looked up by ScreenCode, with the literal "Contract Notice
				// Phases" passed to the lookup.
				base.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue(this.ScreenCode, "Contract Notice Phases"));
			}
		}

		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticePhasesModelResponseMessage resp)
		{
						// The notices are copied only when the response has at least one. With a
						// null or empty list, the model keeps the empty node set by
						// InitializeModelAttributes.
						if (resp.ContractNotices != null && resp.ContractNotices.Count > 0)
					{
						this.Model.ContractNotices.Value = TenderingModelsAdapter.Transform(this.Model.ContractNotices.Value, resp.ContractNotices);
						// OriginalValue is assigned the same node reference as Value.
						this.Model.ContractNotices.OriginalValue = this.Model.ContractNotices.Value;
					}
					
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticePhasesModelRequestMessage req)
		{
			// Only the View init action adds data to the request: the stored pPI and the action
			// name "View".
			if (this.Model.InitAction == ContractNoticePhasesInitActionEnum.View)
			{
					
					req.PPI = _viewPPI;
						
					req.ControllerInitActionName = ContractNoticePhasesInitActionEnum.View.ToString();
			}
		}
		#endregion
	}
}
