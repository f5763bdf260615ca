namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Constants;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.Common.Collections;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Entity;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Services;
	using Fenlalio.CommonLibrary.MvcLib.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Data;
	using Fenlalio.CommonLibrary.MvcLib.EventArgs;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Log;
	using Fenlalio.CommonLibrary.MvcLib.Parsers;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using AlneDex.Mvc.Community.Tendering.Controllers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Models.Collections;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	/// <summary>
	/// Provides actions for using form BusinessLine.Tendering.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.Mvc.CodeGenerator", "1.0.0.0")]
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

        #region Protected Fields

			protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowVisits;

			protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1;

			protected MVCViewFieldSet _fdsVisits;

			protected MVCViewTableCell _tdAllowVisitsToThePlaceOfWorkLabelCell;

			protected MVCViewLabel _lblAllowVisitsToThePlaceOfWorkLabel;

			protected MVCViewTableRow _trAdditionalInformationRow;

        #endregion

        #region Protected Methods

			#region Elements Logic
			/// <summary>
			/// Initializes element with id 'lnkSelectedAnnouncementLink'.
			/// This method contain statement for initialization of property '_lnkSelectedAnnouncementLink'.
			/// </summary>
			public virtual void InitializeSelectedAnnouncementLinkElement()
			{
				if (_lnkSelectedAnnouncementLink == null)
				{
					var SelectedAnnouncementLink = new StringValueWrapper(@"Link to DRE Notice in PDF");

					_lnkSelectedAnnouncementLink = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkSelectedAnnouncementLink")
						{
							Controller = this,
							Id = @"lnkSelectedAnnouncementLink",
							Alt = new StringValueWrapper(@"Link to DRE Notice in PDF"),
							ParentElement =  _trSelectedAnnouncementLinkRowTdCell2,
							HelpText = SelectedAnnouncementLink,
							Title = SelectedAnnouncementLink,
							Text = SelectedAnnouncementLink,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
							{
								return false;
							})
						};

                    if (_lnkSelectedAnnouncementLink.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();

                        var textFormatStringValueWrapper = _lnkSelectedAnnouncementLink.Text as StringFormatValueWrapper;

                        foreach (var item in textFormatStringValueWrapper.Values)
                        {
                            sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                        }

                        _lnkSelectedAnnouncementLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }


						_lnkSelectedAnnouncementLink.Href = this.Model.CurrentNotice.Value.NationalOfficialNoticePDFLink;



				}

			}

			/// <summary>
			/// Initializes element with id 'trSelectedAnnouncementLinkRow_tdCell3'.
			/// This method contain statement for initialization of property '_trSelectedAnnouncementLinkRowTdCell3'.
			/// </summary>
			public virtual void InitializeSelectedAnnouncementLinkRowCell3Element()
			{
				if (_trSelectedAnnouncementLinkRowTdCell3 == null)
				{
					_trSelectedAnnouncementLinkRowTdCell3 = new MVCViewTableCell()
						{
							Controller = this,
							Id = @"trSelectedAnnouncementLinkRow_tdCell3",
							CssClass = @"Validation",
							ParentElement =  _trSelectedAnnouncementLinkRow,
						};
				}

			}

			/// <summary>
			/// Initializes element with id 'tblContainer_trRow2_tdCell1_tblForm_trRowVisits'.
			/// This method contain statement for initialization of property '_tblContainerTrRow2TdCell1TblFormTrRowVisits'.
			/// </summary>
			public virtual void InitializeContainerRow2Cell1FormRowVisitsElement()
			{
				if (_tblContainerTrRow2TdCell1TblFormTrRowVisits == null)
				{

					_tblContainerTrRow2TdCell1TblFormTrRowVisits = new MVCViewTableRow()
						{
							Controller = this,
							Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowVisits",
							IsVisible = new DelegateValueWrapper<bool?>(() =>
							{
								return this.Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.HasValue;
							}),
							ParentElement =  _tblContainerTrRow2TdCell1TblForm,
						};
					_tblContainerTrRow2TdCell1TblFormTrRowVisits.Cells = new MVCViewTableCellCollection();
					InitializeContainerRow2Cell1FormRowVisitsCell1Element();
					_tblContainerTrRow2TdCell1TblFormTrRowVisits.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1);

				}

			}

			/// <summary>
			/// Initializes element with id 'tblContainer_trRow2_tdCell1_tblForm_trRowVisits_tdCell1'.
			/// This method contain statement for initialization of property '_tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1'.
			/// </summary>
			public virtual void InitializeContainerRow2Cell1FormRowVisitsCell1Element()
			{
				if (_tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1 == null)
				{
					_tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1 = new MVCViewTableCell()
						{
							Controller = this,
							Id = @"tblContainer_trRow2_tdCell1_tblForm_trRowVisits_tdCell1",
							ParentElement =  _tblContainerTrRow2TdCell1TblFormTrRowVisits,
						};
					_tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1.ChildElements = new MVCViewElementCollection();
					InitializeVisitsElement();
					_tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1.ChildElements.Add(_fdsVisits);

				}

			}

			/// <summary>
			/// Initializes element with id 'fdsVisits'.
			/// This method contain statement for initialization of property '_fdsVisits'.
			/// </summary>
			public virtual void InitializeVisitsElement()
			{
				if (_fdsVisits == null)
				{
					var Visits = new StringValueWrapper(@"Visits to the place of works");

					_fdsVisits = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsVisits")
						{
							Controller = this,
							Id = @"fdsVisits",
							ParentElement =  _tblContainerTrRow2TdCell1TblFormTrRowVisitsTdCell1,
							SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsVisits",
						};

					_fdsVisits.Legend = new StringValueWrapper(@"Visits to the place of works");

					_fdsVisits.ChildElements = new MVCViewElementCollection();
					InitializeVisitsVisitsTableElement();
					_fdsVisits.ChildElements.Add(_fdsVisitsTblVisitsTable);

				}

			}

			/// <summary>
			/// Initializes element with id 'fdsVisits_tblVisitsTable'.
			/// This method contain statement for initialization of property '_fdsVisitsTblVisitsTable'.
			/// </summary>
			public virtual void InitializeVisitsVisitsTableElement()
			{
				if (_fdsVisitsTblVisitsTable == null)
				{

					_fdsVisitsTblVisitsTable = new MVCViewTable()
						{
							Controller = this,
							Id = @"fdsVisits_tblVisitsTable",
							CssClass = @"Form",
							ParentElement =  _fdsVisits,
						};

					_fdsVisitsTblVisitsTable.ChildElements = new MVCViewElementCollection();
					InitializeAllowVisitsToThePlaceOfWorkRowElement();
					_fdsVisitsTblVisitsTable.ChildElements.Add(_trAllowVisitsToThePlaceOfWorkRow);
					InitializeDueDateForVisitsRowElement();
					_fdsVisitsTblVisitsTable.ChildElements.Add(_trDueDateForVisitsRow);
					InitializeAdditionalInformationRowElement();
					_fdsVisitsTblVisitsTable.ChildElements.Add(_trAdditionalInformationRow);

				}

			}

			/// <summary>
			/// Initializes element with id 'trAllowVisitsToThePlaceOfWorkRow'.
			/// This method contain statement for initialization of property '_trAllowVisitsToThePlaceOfWorkRow'.
			/// </summary>
			public virtual void InitializeAllowVisitsToThePlaceOfWorkRowElement()
			{
				if (_trAllowVisitsToThePlaceOfWorkRow == null)
				{

					_trAllowVisitsToThePlaceOfWorkRow = new MVCViewTableRow()
						{
							Controller = this,
							Id = @"trAllowVisitsToThePlaceOfWorkRow",
							ParentElement =  _fdsVisitsTblVisitsTable,
						};
					_trAllowVisitsToThePlaceOfWorkRow.Cells = new MVCViewTableCellCollection();
					InitializeAllowVisitsToThePlaceOfWorkLabelCellElement();
					_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_tdAllowVisitsToThePlaceOfWorkLabelCell);
						InitializeAllowVisitsToThePlaceOfWorkFieldCellElement();
						_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_tdAllowVisitsToThePlaceOfWorkFieldCell);
						InitializeAllowVisitsToThePlaceOfWorkRowCell3Element();
						_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_trAllowVisitsToThePlaceOfWorkRowTdCell3);

				}

			}

			/// <summary>
			/// Initializes element with id 'tdAllowVisitsToThePlaceOfWorkLabelCell'.
			/// This method contain statement for initialization of property '_tdAllowVisitsToThePlaceOfWorkLabelCell'.
			/// </summary>
			public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelCellElement()
			{
				if (_tdAllowVisitsToThePlaceOfWorkLabelCell == null)
				{
					_tdAllowVisitsToThePlaceOfWorkLabelCell = new MVCViewTableCell()
						{
							Controller = this,
							Id = @"tdAllowVisitsToThePlaceOfWorkLabelCell",
							CssClass = @"Label",
							ParentElement =  _trAllowVisitsToThePlaceOfWorkRow,
						};
					_tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements = new MVCViewElementCollection();
					InitializeAllowVisitsToThePlaceOfWorkLabelElement();
					_tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements.Add(_lblAllowVisitsToThePlaceOfWorkLabel);

				}

			}

			/// <summary>
			/// Initializes element with id 'lblAllowVisitsToThePlaceOfWorkLabel'.
			/// This method contain statement for initialization of property '_lblAllowVisitsToThePlaceOfWorkLabel'.
			/// </summary>
			public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelElement()
			{
				if (_lblAllowVisitsToThePlaceOfWorkLabel == null)
				{
					var AllowVisitsToThePlaceOfWorkLabel = new StringValueWrapper(@"Allow visits to the place of works?");

					_lblAllowVisitsToThePlaceOfWorkLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowVisitsToThePlaceOfWorkLabel")
						{
							Controller = this,
							Id = @"lblAllowVisitsToThePlaceOfWorkLabel",
							ParentElement =  _tdAllowVisitsToThePlaceOfWorkLabelCell,
							HelpText = AllowVisitsToThePlaceOfWorkLabel,
							Title = AllowVisitsToThePlaceOfWorkLabel,
							Text = AllowVisitsToThePlaceOfWorkLabel,
						};

                    if (_lblAllowVisitsToThePlaceOfWorkLabel.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();

                        var textFormatStringValueWrapper = _lblAllowVisitsToThePlaceOfWorkLabel.Text as StringFormatValueWrapper;

                        foreach (var item in textFormatStringValueWrapper.Values)
                        {
                            sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                        }

                        _lblAllowVisitsToThePlaceOfWorkLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }


				}

			}

			/// <summary>
			/// Initializes element with id 'tdAllowVisitsToThePlaceOfWorkFieldCell'.
			/// This method contain statement for initialization of property '_tdAllowVisitsToThePlaceOfWorkFieldCell'.
			/// </summary>
			public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldCellElement()
			{
				if (_tdAllowVisitsToThePlaceOfWorkFieldCell == null)
				{
					_tdAllowVisitsToThePlaceOfWorkFieldCell = new MVCViewTableCell()
						{
							Controller = this,
							Id = @"tdAllowVisitsToThePlaceOfWorkFieldCell",
							CssClass = @"Field",
							ParentElement =  _trAllowVisitsToThePlaceOfWorkRow,
						};
					_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements = new MVCViewElementCollection();
					InitializeAllowVisitsToThePlaceOfWorkFieldTrueElement();
					_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements.Add(_spnAllowVisitsToThePlaceOfWorkFieldTrue);
						InitializeAllowVisitsToThePlaceOfWorkFieldFalseElement();
						_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements.Add(_spnAllowVisitsToThePlaceOfWorkFieldFalse);

				}

			}

            #endregion

		#endregion
	}
}
