/*
 * Builds, the first time each is requested, the view elements for the first two rows of the
 * managing-authority table on the award edit page. Each Initialize method creates its element only
 * while the backing field is still null. It then links the element to its parent by reading the
 * parent's field, builds children by calling their initializers, and registers the element by name
 * through AddViewElementInstance. A parent initializer must assign its own field before calling
 * child initializers, because each child copies that field into ParentElement when it is created.
 * Labels hold fixed text, while spans take their text from the model's CurrentManagingAuthority
 * and ContactManagingAuthority values.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Identity;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Methods
        /// <summary>
        /// Builds the label cell of row 1, which holds the "Managing Entity: " label, and attaches
        /// it to whatever the row-1 field holds when this runs.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow1Cell1Element()
        {
            // The null guard makes repeated calls harmless: a second call neither rebuilds the
            // cell nor registers it again under the same name.
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow1TdCell1, null))
            {
                // The cell field is assigned here, before the label initializer below runs, so the
                // label's ParentElement points at this cell and not at null.
                this._tblManagingAuthorityTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow1_tdCell1",
                    CssClass="Label",
                    ParentElement=this._tblManagingAuthorityTableTrRow1,
                };
                // Label cells get a fresh child collection; the validation cell in column 3 gets
                // none and stays childless.
                this._tblManagingAuthorityTableTrRow1TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // If the label was already built by an earlier direct call, this skips creation,
                // and the label keeps whatever parent it got then, possibly null.
                this.InitializeManagingEntityGenElement();
                this._tblManagingAuthorityTableTrRow1TdCell1.ChildElements.Add(this._lblManagingEntityGen);
                // Registration happens only after the children are attached, so the registered
                // instance is already complete.
                this.AddViewElementInstance("ManagingAuthorityTableRow1Cell1",this._tblManagingAuthorityTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Builds the fixed-text label for the managing entity and registers it under the key
        /// "ManagingEntityGen".
        /// </summary>
        public virtual void InitializeManagingEntityGenElement()
        {
            if (object.ReferenceEquals(this._lblManagingEntityGen, null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same text.
                StringValueWrapper c=new StringValueWrapper("Managing Entity: ");
                this._lblManagingEntityGen=new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblManagingEntityGen")
                {
                    Controller=this,
                    Id="lblManagingEntityGen",
                    ParentElement=this._tblManagingAuthorityTableTrRow1TdCell1,
                    HelpText=c,
                    Title=c,
                    Text=c,
                };
                // The sentence-values attribute is written only when Text is a format wrapper; for
                // a plain wrapper the label gets no data-sentencevalues attribute.
                if(this._lblManagingEntityGen.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValuesList=new List<object>();
                    StringFormatValueWrapper formatText=this._lblManagingEntityGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key, and a value that has
                    // none becomes an empty string, so two values where the second is empty
                    // serialize as two entries, the second with Value "".
                    foreach (IValueWrapper<string> sentenceValue in formatText.Values)
                    {
                        jsonSentenceValuesList.Add(new
                        {
                            Key=string.Empty,
                            Value=sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // The list is serialized for use inside an HTML attribute, so the client can
                    // read the sentence values from data-sentencevalues.
                    this._lblManagingEntityGen.Attributes[@"data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValuesList);
                }
                this.AddViewElementInstance("ManagingEntityGen",this._lblManagingEntityGen);
            }
        }
        /// <summary>
        /// Builds the field cell of row 1, which holds only the span showing the managing entity
        /// name.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow1Cell2Element()
        {
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow1TdCell2, null))
            {
                this._tblManagingAuthorityTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow1_tdCell2",
                    CssClass="Field",
                    ParentElement=this._tblManagingAuthorityTableTrRow1,
                };
                this._tblManagingAuthorityTableTrRow1TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                this.InitializeManagingAuthorityTableRow1Cell2ManagingEntityElement();
                this._tblManagingAuthorityTableTrRow1TdCell2.ChildElements.Add(this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity);
                this.AddViewElementInstance("ManagingAuthorityTableRow1Cell2",this._tblManagingAuthorityTableTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Builds the span that displays the current managing authority's name from the model.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow1Cell2ManagingEntityElement()
        {
            if (object.ReferenceEquals(this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity, null))
            {
                this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity=new MVCViewSpan(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow1_tdCell2_spnManagingEntity",
                    ParentElement=this._tblManagingAuthorityTableTrRow1TdCell2,
                };
                // Both HasValue checks must pass; if the authority is absent, or present without a
                // name, Text is set to null rather than to the empty name wrapper.
                this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity.Text =this.Model.CurrentManagingAuthority.HasValue&&this.Model.CurrentManagingAuthority.Value.Name.HasValue ? this.Model.CurrentManagingAuthority.Value.Name : null;
                // A null Text fails the type test, so a missing name produces no
                // data-sentencevalues attribute.
                if (this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValuesList=new List<object>();
                    StringFormatValueWrapper formatText=this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in formatText.Values)
                    {
                        jsonSentenceValuesList.Add(new
                        {
                            Key=string.Empty,
                            Value=sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity.Attributes[@"data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValuesList);
                }
                this.AddViewElementInstance("ManagingAuthorityTableRow1Cell2ManagingEntity",this._tblManagingAuthorityTableTrRow1TdCell2SpnManagingEntity);
            }
        }
        /// <summary>
        /// Builds the third cell of row 1 with the "Validation" CSS class and no children.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow1Cell3Element()
        {
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow1TdCell3, null))
            {
                this._tblManagingAuthorityTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow1_tdCell3",
                    CssClass="Validation",
                    ParentElement=this._tblManagingAuthorityTableTrRow1,
                };
                this.AddViewElementInstance("ManagingAuthorityTableRow1Cell3",this._tblManagingAuthorityTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Builds row 2 with its label, field and validation cells, in that order, and attaches it
        /// to the table field as it stands when this runs.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow2Element()
        {
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow2, null))
            {
                // The row field is set before the cells are built, because each cell reads this
                // field for its ParentElement.
                this._tblManagingAuthorityTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow2",
                    ParentElement=this._tblManagingAuthorityTable,
                };
                // Cells are added in call order, so the collection index matches the column:
                // label, then address, then validation.
                this._tblManagingAuthorityTableTrRow2.Cells=new MVCViewTableCellCollection();
                this.InitializeManagingAuthorityTableRow2Cell1Element();
                // The cell is added even when its initializer skipped creation, so an existing
                // cell still ends up in this row's collection.
                this._tblManagingAuthorityTableTrRow2.Cells.Add(this._tblManagingAuthorityTableTrRow2TdCell1);
                this.InitializeManagingAuthorityTableRow2Cell2Element();
                this._tblManagingAuthorityTableTrRow2.Cells.Add(this._tblManagingAuthorityTableTrRow2TdCell2);
                this.InitializeManagingAuthorityTableRow2Cell3Element();
                this._tblManagingAuthorityTableTrRow2.Cells.Add(this._tblManagingAuthorityTableTrRow2TdCell3);
                this.AddViewElementInstance("ManagingAuthorityTableRow2",this._tblManagingAuthorityTableTrRow2);
            }
        }
        /// <summary>
        /// Builds the label cell of row 2, which holds the "Address: " label.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow2Cell1Element()
        {
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow2TdCell1, null))
            {
                this._tblManagingAuthorityTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow2_tdCell1",
                    CssClass="Label",
                    ParentElement=this._tblManagingAuthorityTableTrRow2,
                };
                this._tblManagingAuthorityTableTrRow2TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned above, so the address label gets this cell as
                // its parent.
                this.InitializeAddressGenElement();
                this._tblManagingAuthorityTableTrRow2TdCell1.ChildElements.Add(this._lblAddressGen);
                this.AddViewElementInstance("ManagingAuthorityTableRow2Cell1",this._tblManagingAuthorityTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Builds the fixed "Address: " label in the same way as the managing-entity label,
        /// registered as "AddressGen".
        /// </summary>
        public virtual void InitializeAddressGenElement()
        {
            if (object.ReferenceEquals(this._lblAddressGen, null))
            {
                StringValueWrapper c=new StringValueWrapper("Address: ");
                this._lblAddressGen=new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAddressGen")
                {
                    Controller=this,
                    Id="lblAddressGen",
                    ParentElement=this._tblManagingAuthorityTableTrRow2TdCell1,
                    HelpText=c,
                    Title=c,
                    Text=c,
                };
                // As with the other label, the attribute is added only if Text is a format
                // wrapper, with missing values written as empty strings.
                if(this._lblAddressGen.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValuesList=new List<object>();
                    StringFormatValueWrapper formatText=this._lblAddressGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in formatText.Values)
                    {
                        jsonSentenceValuesList.Add(new
                        {
                            Key=string.Empty,
                            Value=sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    this._lblAddressGen.Attributes[@"data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValuesList);
                }
                this.AddViewElementInstance("AddressGen",this._lblAddressGen);
            }
        }
        /// <summary>
        /// Builds the field cell of row 2, which shows the contact address as street, line break
        /// and zip code.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow2Cell2Element()
        {
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow2TdCell2, null))
            {
                this._tblManagingAuthorityTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow2_tdCell2",
                    CssClass="Field",
                    ParentElement=this._tblManagingAuthorityTableTrRow2,
                };
                // The child order here sets the order of the address parts inside the cell.
                this._tblManagingAuthorityTableTrRow2TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                this.InitializeManagingAuthorityTableRow2Cell2StreetAddressElement();
                this._tblManagingAuthorityTableTrRow2TdCell2.ChildElements.Add(this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress);
                this.InitializeManagingAuthorityTableRow2Cell2br1Element();
                this._tblManagingAuthorityTableTrRow2TdCell2.ChildElements.Add(this._tblManagingAuthorityTableTrRow2TdCell2Brkbr1);
                // The zip-code span is added from its field after this initializer runs, following
                // the street span and the line break.
                this.InitializeManagingAuthorityTableRow2Cell2ZipCodeElement();
                this._tblManagingAuthorityTableTrRow2TdCell2.ChildElements.Add(this._tblManagingAuthorityTableTrRow2TdCell2SpnZipCode);
                this.AddViewElementInstance("ManagingAuthorityTableRow2Cell2",this._tblManagingAuthorityTableTrRow2TdCell2);
            }
        }
        /// <summary>
        /// Builds the span that shows the contact managing authority's street address.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow2Cell2StreetAddressElement()
        {
            if (object.ReferenceEquals(this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress, null))
            {
                this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress=new MVCViewSpan(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow2_tdCell2_spnStreetAddress",
                    ParentElement=this._tblManagingAuthorityTableTrRow2TdCell2,
                };
                // Uses ContactManagingAuthority rather than CurrentManagingAuthority; if either
                // the contact or its StreetAddress has no value, Text becomes null.
                this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress.Text =this.Model.ContactManagingAuthority.HasValue&&this.Model.ContactManagingAuthority.Value.StreetAddress.HasValue ? this.Model.ContactManagingAuthority.Value.StreetAddress : null;
                // A populated street address that is a format wrapper gets its values serialized;
                // a null Text skips the attribute entirely.
                if (this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValuesList=new List<object>();
                    StringFormatValueWrapper formatText=this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in formatText.Values)
                    {
                        jsonSentenceValuesList.Add(new
                        {
                            Key=string.Empty,
                            Value=sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress.Attributes[@"data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValuesList);
                }
                this.AddViewElementInstance("ManagingAuthorityTableRow2Cell2StreetAddress",this._tblManagingAuthorityTableTrRow2TdCell2SpnStreetAddress);
            }
        }
        /// <summary>
        /// Builds the line break that separates the street address from the zip code in the row-2
        /// field cell.
        /// </summary>
        public virtual void InitializeManagingAuthorityTableRow2Cell2br1Element()
        {
            if(object.ReferenceEquals(this._tblManagingAuthorityTableTrRow2TdCell2Brkbr1, null))
            {
                // The break carries no text or children, only its Id and parent link, and is
                // registered so it can be found by name like the other elements.
                this._tblManagingAuthorityTableTrRow2TdCell2Brkbr1 = new MVCViewBreakline(null)
                {
                    Controller=this,
                    Id="tblManagingAuthorityTable_trRow2_tdCell2_brkbr1",
                    ParentElement=this._tblManagingAuthorityTableTrRow2TdCell2,
                };
                this.AddViewElementInstance("ManagingAuthorityTableRow2Cell2br1",this._tblManagingAuthorityTableTrRow2TdCell2Brkbr1);
            }
        }
        #endregion Methods
    }
}
