/*
 * Builds, on demand, the part of the procedure edit page that shows the Identification fieldset
 * and its header table, as a tree of view elements owned by the controller. The fieldset builds
 * the table, the table builds its rows in a fixed order, and the first row builds its label and
 * text box cells. Each Initialize method creates its element only while the backing field is still
 * null, links it to its parent through that field, and registers it by name with
 * AddViewElementInstance. A parent's field must therefore be set before its children are built.
 * Repeated calls reuse the elements already built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Json;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Communication.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.DataSheetManager;
using Fenlalio.BI.Mvc;
using Fenlalio.BI.Mvc.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    abstract public partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region ViewElements
            
        /// <summary>
        /// Root of the header table under the Identification fieldset; a null value means the table
        /// and its rows have not been built yet.
        /// </summary>
        protected MVCViewTable _tblHeaderTable;
            
        /// <summary>
        /// Row that holds the request reference label, text box and third cell; its visibility
        /// follows the reference field of the current request.
        /// </summary>
        protected MVCViewTableRow _tblHeaderTableTrRow7;
        
        protected MVCViewTableCell _tblHeaderTableTrRow7TdCell1;
        
        /// <summary>
        /// Caption cell content for the request reference; it points at the text box through
        /// AssociatedElementId.
        /// </summary>
        protected MVCViewLabel _lblRequestReferenceGen;
        
        protected MVCViewTableCell _tblHeaderTableTrRow7TdCell2;
        
        protected MVCViewTextBox _txtRequestReference;
        
        protected MVCViewTableCell _tblHeaderTableTrRow7TdCell3;
            
        /// <summary>
        /// The remaining row fields are kept so that each row is built only once and its cells can
        /// refer back to it as their parent.
        /// </summary>
        protected MVCViewTableRow _tblHeaderTableTrRow2;
            
        protected MVCViewTableRow _tblHeaderTableTrRow3;
            
        protected MVCViewTableRow _tblHeaderTableTrRow4;
            
        protected MVCViewTableRow _tblHeaderTableTrRow8;
            
        protected MVCViewTableRow _tblHeaderTableTrRow9;
            
        protected MVCViewTableRow _tblHeaderTableTrRow10;
            
        protected MVCViewTableRow _tblHeaderTableTrRowResponsibleUser;
        #region GenerateViewElement "Identification"

        public virtual void InitializeIdentificationElement()
        {
            // The null check makes this call idempotent, so reaching the fieldset through more
            // than one path never creates a second fieldset or registers it twice.
            if (_fdsIdentification == null)
            {
                StringValueWrapper identificationText = new StringValueWrapper("Identification");
                // The visibility delegate runs each time visibility is read, not once here, so it
                // always uses the current model state. The fieldset is shown when any of the
                // listed request fields is visible. It is also shown in the ViewProcedure
                // perspective when the managing authority is visible and either the customer
                // category is visible, or the responsible user is visible and publishing that user
                // to the contract notice has a value equal to true.
                _fdsIdentification = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsIdentification")
                {
                    Controller = this,
                    Id = "fdsIdentification",
                    IsVisible = new DelegateValueWrapper<bool?>( () => 
                         Model.CurrentRequest.Value.Reference.IsVisible || 
                         Model.CurrentRequest.Value.Name.IsVisible || 
                         Model.CurrentRequest.Value.Description.IsVisible || 
                         Model.CurrentRequest.Value.IsPublic.IsVisible || 
                         Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch.IsVisible || 
                         Model.CurrentRequest.Value.CustomerCategoryCode.IsVisible ||
                         ((
                             Model.CurrentManagingAuthority.IsVisible &&
                            Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure &&
                            Model.CurrentRequest.Value.CustomerCategoryCode.IsVisible
                         ) || 
                         (
                             Model.CurrentManagingAuthority.IsVisible &&
                            Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure &&
                            Model.CurrentRequest.Value.ResponsibleUserCode.IsVisible && 
                            Model.CurrentRequest.Value.PublishReponsibleUserToContractNotice.HasValue && 
                            Model.CurrentRequest.Value.PublishReponsibleUserToContractNotice != null &&
                            Model.CurrentRequest.Value.PublishReponsibleUserToContractNotice.Value.Value == true
                         ))
                        ),
                    ParentElement = _divRequestSettingsWrapper,
                    SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsIdentification",
                   };
                // The legend is set as its own literal wrapper after the initializer.
                _fdsIdentification.Legend = new StringValueWrapper("Identification");
                // The child collection has to exist before the table is added to it.
                _fdsIdentification.ChildElements = new MVCViewElementCollection<MVCViewElement> ();

                // The table is built only after _fdsIdentification is assigned, because the table
                // takes that field as its ParentElement; building it earlier would leave its
                // parent null.
                InitializeHeaderTableElement();
                _fdsIdentification.ChildElements.Add(_tblHeaderTable); 
                AddViewElementInstance("Identification", _fdsIdentification);
            }
            
        }


        #endregion
    #region GenerateViewElement "HeaderTable"

        public virtual void InitializeHeaderTableElement()
        {
            if(_tblHeaderTable == null)
            {
                // The Form CSS class applies to the whole table; its cells add Label or Field
                // classes of their own.
                _tblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsIdentification
                };
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement> ();

                // The order of these Add calls sets the row order in ChildElements, so Row7 comes
                // first even though its number is higher than Row2 to Row4. Each row is built
                // right before it is added, so the table field is already set when the row reads
                // it as its parent.
                InitializeHeaderTableRow7Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow7); 
                InitializeHeaderTableRow2Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow2); 
                InitializeHeaderTableRow3Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow3); 
                InitializeHeaderTableRow4Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow4); 
                InitializeHeaderTableRow8Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow8); 
                InitializeHeaderTableRow9Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow9); 
                InitializeHeaderTableRow10Element(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow10); 
                InitializeHeaderTableRowResponsibleUserElement(); 
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRowResponsibleUser); 
                AddViewElementInstance("HeaderTable", _tblHeaderTable);
            }
            
        }


        #endregion
        #region GenerateViewElement "HeaderTableRow7"

        public virtual void InitializeHeaderTableRow7Element()
        {
            if(_tblHeaderTableTrRow7 == null)
            {
                // The row is visible only while the request reference is visible, which is one of
                // the conditions that also keeps the fieldset visible.
                _tblHeaderTableTrRow7 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow7",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.CurrentRequest.Value.Reference.IsVisible),
                    ParentElement = _tblHeaderTable,
                   };
                // Rows keep their cells in a Cells collection rather than in ChildElements, and it
                // must be created before the three cells are added.
                _tblHeaderTableTrRow7.Cells = new MVCViewTableCellCollection  ();
                InitializeHeaderTableRow7Cell1Element();
                _tblHeaderTableTrRow7.Cells.Add(_tblHeaderTableTrRow7TdCell1); 
                InitializeHeaderTableRow7Cell2Element();
                _tblHeaderTableTrRow7.Cells.Add(_tblHeaderTableTrRow7TdCell2); 
                InitializeHeaderTableRow7Cell3Element();
                _tblHeaderTableTrRow7.Cells.Add(_tblHeaderTableTrRow7TdCell3); 
                AddViewElementInstance("HeaderTableRow7", _tblHeaderTableTrRow7);
            }
            
        }


        #endregion
        #region GenerateViewElement "HeaderTableRow7Cell1"

        public virtual void InitializeHeaderTableRow7Cell1Element()
        {
            if(_tblHeaderTableTrRow7TdCell1 == null)
            {
                // The Label class marks this as the caption column; the next cell uses Field for
                // the input.
                _tblHeaderTableTrRow7TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow7_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblHeaderTableTrRow7,
                   };
                _tblHeaderTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();

                InitializeRequestReferenceGenElement(); 
                _tblHeaderTableTrRow7TdCell1.ChildElements.Add(_lblRequestReferenceGen); 
                AddViewElementInstance("HeaderTableRow7Cell1", _tblHeaderTableTrRow7TdCell1);
            }
            
        }


        #endregion
        #region GenerateViewElement "RequestReferenceGen"

        public virtual void InitializeRequestReferenceGenElement()
        {
            if (_lblRequestReferenceGen == null)
            {
                // The same wrapper is used for the help text, the title and the text, so all three
                // show the same caption.
                StringValueWrapper labelForValue = new StringValueWrapper("Request Reference");
                // The constructor argument is the sentence code, and it matches the pattern used
                // for the fieldset's SentenceCode.
                _lblRequestReferenceGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRequestReferenceGen")
                {
                   Controller = this,
                    Id = "lblRequestReferenceGen",
                    ParentElement = _tblHeaderTableTrRow7TdCell1,
                    HelpText = labelForValue,
                    Title = labelForValue,
                    Text = labelForValue,
                    AssociatedElementId = "txtRequestReference"
                };
                // This branch runs only when Text holds a format wrapper with parameters. A plain
                // StringValueWrapper, as assigned just above, skips it and adds no attribute.
                if (_lblRequestReferenceGen.Text is StringFormatValueWrapper)
                {
                    List<object> scentanceParameterDictionary = new List<object>();
                    var text = _lblRequestReferenceGen.Text as StringFormatValueWrapper;

                    // Each format value becomes an object with an empty key, in the order of
                    // Values, and a value that has none becomes an empty string. For example,
                    // values "A" and one without a value give
                    // [{key:"",value:"A"},{key:"",value:""}].
                    foreach (var value in text.Values)
                    {
                        scentanceParameterDictionary.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                           
                    // The parameter list is serialized into an HTML attribute so that the sentence
                    // values travel with the rendered label.
                    _lblRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(scentanceParameterDictionary);
                }
                // Registration happens after the optional attribute is added, so the registered
                // label already carries it.
                AddViewElementInstance("RequestReferenceGen", _lblRequestReferenceGen);
            }
        }


        #endregion
        #region GenerateViewElement "HeaderTableRow7Cell2"

        public virtual void InitializeHeaderTableRow7Cell2Element()
        {
            if(_tblHeaderTableTrRow7TdCell2 == null)
            {
                // The Field class marks the input column; its only child is the request reference
                // text box.
                _tblHeaderTableTrRow7TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow7_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblHeaderTableTrRow7,
                   };
                _tblHeaderTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement> ();

                // The text box is built after the cell field is assigned, so the text box can take
                // this cell as its parent.
                InitializeRequestReferenceElement(); 
                _tblHeaderTableTrRow7TdCell2.ChildElements.Add(_txtRequestReference); 
                AddViewElementInstance("HeaderTableRow7Cell2", _tblHeaderTableTrRow7TdCell2);
            }
            
        }


    #endregion

        #endregion
    }
}
