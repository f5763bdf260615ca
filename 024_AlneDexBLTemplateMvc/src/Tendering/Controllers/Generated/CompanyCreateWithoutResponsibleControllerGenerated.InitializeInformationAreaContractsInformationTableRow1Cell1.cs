/*
 * Builds, on first call, the view elements for the first row and the location row of the contracts
 * information table. Each initializer checks its backing field for null, creates the element with
 * its id, CSS class and parent, and for containers initializes each child before adding it. Cell
 * initializers take the row field as parent, so the row must already be assigned. Labels name
 * their input by id. The country text box links back to its label and shows a description looked
 * up from the company contact's country code.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.ExtensionMethods;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MVCLib.ViewKeyGenerator;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structs;
	using Fenlalio.CommonLibrary.PrintManager.MetaModels;
	
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Community.Common.Controllers;
	using AlneDex.Mvc.Community.Common.Models;
	using AlneDex.ReferenceData.Mvc.Client.Helpers;
	using AlneDex.Mvc.Community.Companies.Controllers;
	using AlneDex.Mvc.Community.Companies.Models;
	
	public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.CompanyCreateWithoutResponsibleModel>
	{
		/// <summary>
		/// Initializes the 'Contracts Information Area Contracts Information Table Row 1 Cell 1' element of 'CompanyCreateWithoutResponsible' model
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow1Cell1Element()
		{
			// The null check makes repeated calls return without rebuilding, so the cell and its
			// label are created once per controller instance.
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1 == null)
			{
				// ParentElement captures the row field's current value; if the row has not been
				// assigned yet, the cell gets a null parent.
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1 = new MVCViewTableCell(null)
											{
												Controller = this,
												Id = @"fdsContractsInformationArea_tblContractsInformationTable_trRow1_tdCell1",
												CssClass=@"Label",
												ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRow1,
											};
				// A fresh collection is assigned before the child is added; the cast below relies
				// on this collection being a CustomList and throws InvalidCastException otherwise.
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is initialized first because Add reads the field, which would still be
				// null on a first call.
				InitializeCountryGenElement();
				((CustomList<MVCViewElement>)this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1.ChildElements).Add(this._lblCountryGen);
			}
		}
		
		public virtual void InitializeCountryGenElement()
		{
			if (_lblCountryGen == null)
			{
				// The same wrapper instance serves as help text, title and text, so all three show
				// the literal "Country".
				StringValueWrapper countryGenLabelSentence = new StringValueWrapper(@"Country");
				
				// The constructor string matches the SentenceCode later set on the country node,
				// and AssociatedElementId names the country text box by its id.
				this._lblCountryGen = new MVCViewLabel(@"BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblCountryGen")
					{
						Controller = this,
						Id = @"lblCountryGen",
					
						ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell1,
						HelpText = countryGenLabelSentence,
						Title = countryGenLabelSentence,
						Text = countryGenLabelSentence,
		AssociatedElementId=@"txtCountry",
					};

				// Only a format wrapper carries placeholder values; those are serialized into a
				// data-sentencevalues attribute on the label.
				if (this._lblCountryGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();

					StringFormatValueWrapper txtCountryTooltipFormatWrapper = this._lblCountryGen.Text as StringFormatValueWrapper;
					// Each value becomes an entry with an empty Location, and a value without
					// HasValue becomes an empty string; for example, a set value "3" and an unset
					// one give two entries, the second with an empty Value.
					foreach (var customValue in txtCountryTooltipFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Location = string.Empty,
							Value = customValue.HasValue ? customValue.Value : string.Empty
						});
					}

					// The attribute is written only in this branch, so labels whose text is not a
					// format wrapper carry no data-sentencevalues.
					this._lblCountryGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Initializes the 'Contracts Information Area Contracts Information Table Row 1 Cell 2' element of 'CompanyCreateWithoutResponsible' model
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow1Cell2Element()
		{
			// Holds the country text box; it uses the same create-once guard and parent capture as
			// the label cell.
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2 == null)
			{
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2 = new MVCViewTableCell(null)
											{
												Controller = this,
												Id = @"fdsContractsInformationArea_tblContractsInformationTable_trRow1_tdCell2",
												CssClass=@"Field",
												ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRow1,
											};
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run after the label cell's initializer so that the text box can link to an
				// existing label.
				InitializeCountryElement();
				((CustomList<MVCViewElement>)this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2.ChildElements).Add(this._txtCountry);
			}
		}
		
		public virtual void InitializeCountryElement()
		{
			if (_txtCountry == null)
			{
				// The empty sentence leaves the text box's help text and title blank.
				StringValueWrapper countryTooltipSentence = new StringValueWrapper(@"");
				
				// ValueNode binds the box to the CountryCode node, while Value holds the display
				// text: the description from the location cache when a code is present, otherwise
				// an empty string. IsEnabled false disables the field, and MaxLength caps it at
				// 100.
				this._txtCountry = new MVCViewTextBox(@"BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtCountry")
					{
						Controller = this,
						Id = @"txtCountry",
						Name = @"txtCountry",
						ValueNode = () => this.Model.Company.Value.Contact.Value.CountryCode,
						IsEnabled = false,
					
						ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell2,
						HelpText = countryTooltipSentence,
						Title = countryTooltipSentence,
						Value = new StringValueWrapper(this.Model.Company.Value.Contact.Value.CountryCode.HasValue ? LocationRefDataCache.Instance.Get(this.Model.Company.Value.Contact.Value.CountryCode.Value).Description.Value : string.Empty),
		MaxLength=100,
					};

// Stores whatever _lblCountryGen holds now, which is null unless InitializeCountryGenElement has
// already run.
this._txtCountry.AssociatedLabel = this._lblCountryGen;

				// Each link of the chain is checked, and the node must be enabled, before its
				// NodeId is replaced; a disabled node keeps its earlier NodeId.
				if (this.Model.Company.HasValue && this.Model.Company.Value.Contact.HasValue && this.Model.Company.Value.Contact.Value.CountryCode != null && this.Model.Company.Value.Contact.Value.CountryCode.IsEnabled)
				{
					// The identifier pairs the node with the text box name, the "Country" label
					// and the same sentence code the label was built with.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.Company.Value.Contact.Value.CountryCode);
					nodeId.Name = @"txtCountry";
					nodeId.Label = new StringValueWrapper("Country");
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblCountryGen");
					this.Model.Company.Value.Contact.Value.CountryCode.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Initializes the 'Contracts Information Area Contracts Information Table Row 1 Cell 3' element of 'CompanyCreateWithoutResponsible' model
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRow1Cell3Element()
		{
			// The validation cell gets no child collection here; it is only created and given its
			// parent row.
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell3 == null)
			{
				this._fdsContractsInformationAreaTblContractsInformationTableTrRow1TdCell3 = new MVCViewTableCell(null)
											{
												Controller = this,
												Id = @"fdsContractsInformationArea_tblContractsInformationTable_trRow1_tdCell3",
												CssClass=@"Validation",
												ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRow1,
											};
			}
		}
		/// <summary>
		/// Initializes the 'Contracts Information Area Contracts Information Table Row Location' element of 'CompanyCreateWithoutResponsible' model
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRowLocationElement()
		{
			// Same create-once guard as the cells; the row's parent is the table field as it
			// stands at this moment.
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRowLocation == null)
			{
				this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation = new MVCViewTableRow(null)
											{
												Controller = this,
												Id = @"fdsContractsInformationArea_tblContractsInformationTable_trRowLocation",
												ParentElement = this._fdsContractsInformationAreaTblContractsInformationTable,
											};
				// Cells are added in label, field, validation order. Each initializer is called
				// just before its field is added, since Add takes the field's current value.
				this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation.Cells = new MVCViewTableCellCollection();
				InitializeContractsInformationAreaContractsInformationTableRowLocationCellLocationLabelElement();
				((CustomList<MVCViewTableCell>)this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation.Cells).Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel);
				InitializeContractsInformationAreaContractsInformationTableRowLocationCellLocationFieldElement();
				((CustomList<MVCViewTableCell>)this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation.Cells).Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField);
				InitializeContractsInformationAreaContractsInformationTableRowLocationCell3Element();
				((CustomList<MVCViewTableCell>)this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation.Cells).Add(this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCell3);
			}
		}
		/// <summary>
		/// Initializes the 'Contracts Information Area Contracts Information Table Row Location Cell Location Label' element of 'CompanyCreateWithoutResponsible' model
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRowLocationCellLocationLabelElement()
		{
			if (_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel == null)
			{
				this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel = new MVCViewTableCell(null)
											{
												Controller = this,
												Id = @"fdsContractsInformationArea_tblContractsInformationTable_trRowLocation_tdCellLocationLabel",
												CssClass=@"Label",
												ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocation,
											};
				this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialized before the Add so that the label itself, not null, goes into the
				// cell.
				InitializeLocationLabelGenElement();
				((CustomList<MVCViewElement>)this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel.ChildElements).Add(this._lblLocationLabelGen);
			}
		}
		
		public virtual void InitializeLocationLabelGenElement()
		{
			if (_lblLocationLabelGen == null)
			{
				StringValueWrapper locationLabelGenLabelSentence = new StringValueWrapper(@"Location");
				
				// AssociatedElementId points the label at the txtLocationElement1Text input,
				// mirroring how the country label points at txtCountry.
				this._lblLocationLabelGen = new MVCViewLabel(@"BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblLocationLabelGen")
					{
						Controller = this,
						Id = @"lblLocationLabelGen",
					
						ParentElement = this._fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationLabel,
						HelpText = locationLabelGenLabelSentence,
						Title = locationLabelGenLabelSentence,
						Text = locationLabelGenLabelSentence,
		AssociatedElementId=@"txtLocationElement1Text",
					};

				// Same serialization as the country label: each value becomes an entry with an
				// empty Location, and unset values become empty strings.
				if (this._lblLocationLabelGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();

					StringFormatValueWrapper txtCountryTooltipFormatWrapper = this._lblLocationLabelGen.Text as StringFormatValueWrapper;
					foreach (var customValue in txtCountryTooltipFormatWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Location = string.Empty,
							Value = customValue.HasValue ? customValue.Value : string.Empty
						});
					}

					this._lblLocationLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
