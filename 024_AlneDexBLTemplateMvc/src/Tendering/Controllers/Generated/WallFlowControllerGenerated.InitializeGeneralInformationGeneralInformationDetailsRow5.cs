/*
 * Builds, on first call only, the view elements for two rows of the general information details
 * table: each method creates its element when its backing field is null and otherwise does
 * nothing, so repeated calls are harmless. A row method stores the row in its field, then calls
 * each cell method and adds the cell that method stored, in the order Label, Field, Validation;
 * cell methods build their spans the same way. Each child's ParentElement is read from its
 * parent's field, so a parent must be stored before its children are built. Row 5's visibility and
 * its field span depend on Model.CurrentDetails and its RequestType, and that span attaches a node
 * identifier to an enabled RequestType; the label spans show fixed text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Schema;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Mvc.Client;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel>
    {
        /// <summary>
        /// Method with invokes the element builders for the cells in table row. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow5Element()
        {
            // The null check makes this builder run once: a later call leaves the existing row,
            // its cells and its Cells collection as they are, so cells are never added twice.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow5 == null)
            {
                // The row is stored in its field before any cell is built, because every cell
                // method reads this field as its ParentElement; IsVisible holds a delegate, so the
                // RequestType check runs each time visibility is read rather than once here.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5 =
                   new MVCViewTableRow() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow5",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDetails.Value.RequestType.HasValue),
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetails,
                  };

                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow5.Cells = new MVCViewTableCellCollection();
                // Each Add reads the field that the Initialize call just before it sets, so a call
                // and its Add must stay paired in this order; if a call were dropped, the Add
                // would take that field's current value, which is null when the cell was never
                // built.
                this.InitializeGeneralInformationGeneralInformationDetailsRow5Cell1Element();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5.Cells.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1);
                this.InitializeGeneralInformationGeneralInformationDetailsRow5Cell2Element();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5.Cells.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow5Cell3Element();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5.Cells.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell3);
            }
        }

        /// <summary>
        /// Method with invokes the element builders for the elements in table cell. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow5Cell1Element()
        {
            // If this cell already exists, the method returns without touching its ChildElements,
            // so its span is not added a second time.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1 == null)
            {
                // Storing the cell before its span is built lets the span take this cell as its
                // ParentElement.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1 =
                   new MVCViewTableCell() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow5,
                  };

                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the span already exists from an earlier call, that method returns at once and
                // the existing span is added here, keeping the ParentElement it was given when it
                // was first built.
                this.InitializeRequestTypeGenElement();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1.ChildElements.Add(_spnRequestTypeGen);
            }
        }

        /// <summary>
        /// One StringValueWrapper instance is shared by HelpText, Title and Text, so all three show
        /// the same fixed string.
        /// </summary>
        public virtual void InitializeRequestTypeGenElement()
        {
            if (_spnRequestTypeGen == null)
            {
                var titleRequestType = new StringValueWrapper(@"Request Type");

                _spnRequestTypeGen =
                   new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnRequestTypeGen") 
                  {
                    Controller = this,
                    Id = "spnRequestTypeGen",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1,
                    HelpText = titleRequestType,
                    Title = titleRequestType,
                    Text = titleRequestType,
                  };

                // Only a Text that is a StringFormatValueWrapper gets the data-sentencevalues
                // attribute: each entry of its Values becomes an object with an empty Key and the
                // entry's string, or an empty string when the entry has no value. For example,
                // Values holding "A" and then an entry with no value gives two objects in that
                // order, the second with an empty Value, serialized into the attribute.
                if (_spnRequestTypeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object> {};
                    var swrapper = _spnRequestTypeGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in swrapper.Values)
                        sentenceList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _spnRequestTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
            }
        }

        /// <summary>
        /// Method with invokes the element builders for the elements in table cell. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow5Cell2Element()
        {
            // This cell carries the "Field" class and is stored before its span is built, so the
            // span's ParentElement refers to it.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2 =
                   new MVCViewTableCell() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow5,
                  };

                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGeneralInformationGeneralInformationDetailsRow5Cell2TitleElement();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2.ChildElements.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle);
            }
        }

        /// <summary>
        /// Builds the span that shows the model's RequestType, and links that model node back to
        /// the span's id.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow5Cell2TitleElement()
        {
            if(_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle == null)
            {
                // ValueNode is a delegate, so it reads Model.CurrentDetails.Value.RequestType each
                // time it is invoked, while Text below is set only once, when the span is built.
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle = 
                    new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow5_tdCell2_spnTitle",
                        ValueNode = () => Model.CurrentDetails.Value.RequestType,
                        ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2
                    };
                
                // Text is taken at build time: when CurrentDetails has a value and its RequestType
                // has a value, Text is that RequestType object, otherwise null. This method does
                // not refresh Text later, because the span is built only once.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle.Text = Model.CurrentDetails.HasValue && Model.CurrentDetails.Value.RequestType.HasValue ? Model.CurrentDetails.Value.RequestType : null;

                // This is the same sentence-values step as for the label spans; a null Text fails
                // the is test, so no attribute is set.
                if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object> {};
                    var swrapper = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in swrapper.Values)
                        sentenceList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }

                
                // The identifier is attached only when CurrentDetails has a value, RequestType is
                // non-null and IsEnabled is true. Its Name is the same string as this span's Id,
                // which ties the model node to this element. A RequestType that becomes enabled
                // only after the span exists is not registered here.
                if(Model.CurrentDetails.HasValue && Model.CurrentDetails.Value.RequestType != null && Model.CurrentDetails.Value.RequestType.IsEnabled)
                {
                    var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDetails.Value.RequestType);
                    mvcViewElementNodeIdentifier.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow5_tdCell2_spnTitle";
                    Model.CurrentDetails.Value.RequestType.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Method with invokes the element builders for the elements in table cell. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow5Cell3Element()
        {
            // The Validation cell gets no ChildElements collection and no children from this
            // method, unlike the Label and Field cells.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell3 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell3 =
                   new MVCViewTableCell() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow5,
                  };

            }
        }
        /// <summary>
        /// Method with invokes the element builders for the cells in table row. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow7Element()
        {
            // Row 7 is built like row 5, but it sets no IsVisible, so its visibility does not
            // depend on a model value in this code.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow7 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7 =
                   new MVCViewTableRow() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow7",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetails,
                  };

                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow7.Cells = new MVCViewTableCellCollection();
                // As for row 5, each cell must be initialized before its Add, because the Add
                // reads the field that the call sets.
                this.InitializeGeneralInformationGeneralInformationDetailsRow7Cell1Element();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7.Cells.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1);
                this.InitializeGeneralInformationGeneralInformationDetailsRow7Cell2Element();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7.Cells.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow7Cell3Element();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7.Cells.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell3);
            }
        }

        /// <summary>
        /// Method with invokes the element builders for the elements in table cell. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow7Cell1Element()
        {
            // The Label cell is stored before InitializeStatusGenElement runs, so the status label
            // takes this cell as its ParentElement.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1 =
                   new MVCViewTableCell() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow7,
                  };

                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStatusGenElement();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1.ChildElements.Add(_spnStatusGen);
            }
        }

        /// <summary>
        /// This works like the request type label: a single wrapper with the fixed text "Status"
        /// serves as HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeStatusGenElement()
        {
            if (_spnStatusGen == null)
            {
                var titleStatus = new StringValueWrapper(@"Status");

                _spnStatusGen =
                   new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnStatusGen") 
                  {
                    Controller = this,
                    Id = "spnStatusGen",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1,
                    HelpText = titleStatus,
                    Title = titleStatus,
                    Text = titleStatus,
                  };

                // Sentence values are serialized only when Text is a StringFormatValueWrapper;
                // entries without a value contribute an empty Value string.
                if (_spnStatusGen.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object> {};
                    var swrapper = _spnStatusGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in swrapper.Values)
                        sentenceList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _spnStatusGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
            }
        }

        /// <summary>
        /// Method with invokes the element builders for the elements in table cell. 
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow7Cell2Element()
        {
            // This Field cell's span comes from
            // InitializeGeneralInformationGeneralInformationDetailsRow7Cell2statusElement, and the
            // Add that follows reads the span field, so that method has to set the field before
            // the Add runs.
            if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2 == null)
            {
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2 =
                   new MVCViewTableCell() 
                  {
                    Controller = this,
                    Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow7,
                  };

                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGeneralInformationGeneralInformationDetailsRow7Cell2statusElement();
                _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2.ChildElements.Add(_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus);
            }
        }
    }
}
