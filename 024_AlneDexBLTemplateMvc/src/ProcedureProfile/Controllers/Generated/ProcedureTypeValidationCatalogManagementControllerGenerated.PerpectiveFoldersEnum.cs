/*
 * Partial of an abstract management controller over ProcedureTypeValidationCatalogManagementModel
 * that declares the perspective folders it navigates between and renders its search widget
 * straight into the HTTP response. Most members are small private accessors: some return view
 * element fields the class holds (the search text boxes, name, state, catalog version and creation
 * date range), and the rest return fixed boolean flags. The view element fields are shared state
 * across the partial class, so every accessor in a group hands out the same instance rather than a
 * copy.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Query;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewModels;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.Translator.QueryObjects.Query;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>  {
        #region Declarations

        /// <summary>
        /// Named folders of the screen; the selection is read as a nullable value, so code must
        /// allow for no folder being selected.
        /// </summary>
        protected enum PerpectiveFoldersEnum {
            Back,            
            CreateTopButton,            
            ClosePopUp,            
        }

        #endregion Declarations



        #region Public Methods

        /// <summary>
        /// Writes the widget markup directly to the response output instead of returning an
        /// ActionResult, so it must be called while the response is still being written.
        /// </summary>
        public virtual void WriteSearchWidget() {
            // The using block disposes the HtmlTextWriter as soon as rendering ends.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }        
        }

        #endregion Pubblic Methods


        #region Init

        /// <summary>
        /// Protected because the class is abstract and can only be built through a derived
        /// controller.
        /// </summary>
        protected ProcedureTypeValidationCatalogManagementControllerGenerated() {
        }


        #endregion Init


        #region Events


        #region Events Util

        /// <summary>
        /// Returns the selected perspective folder, or null when none is selected.
        /// </summary>
        private System.Nullable<PerpectiveFoldersEnum> gcq()  {
            return GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// folderName is ignored; only the label is wrapped, so the shown text always equals
        /// folderLabel, e.g. ("Back", "Return") gives "Return".
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> gcr(System.String folderName, System.String folderLabel)  {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Returns the simple search text box, as distinct from the advanced one returned by gdf,
        /// gdu, geh and geu.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gde()  {
            return _txtAllWords2Search;
        }
        
        /// <summary>
        /// First of a group (gdf to gdk) returning, in order, advanced search text, name, state,
        /// catalog version, date from and date to; gdu to gdz, geh to gem and geu to gez repeat the
        /// same six fields in the same order.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdf()  {
            return _txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdg()  {
            return _txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdh()  {
            return _selState;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdi()  {
            return _txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdj()  {
            return _dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdk()  {
            return _dtmbCreateDateTo;
        }
        
        /// <summary>
        /// Boolean.Parse("False") always yields false, so this and the other flags that parse
        /// "False" are constants with no input.
        /// </summary>
        private static System.Boolean gdl()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gdm()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gds()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gdt()  {
            return Boolean.Parse("False");
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdu()  {
            return _txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdv()  {
            return _txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdw()  {
            return _selState;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdx()  {
            return _txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdy()  {
            return _dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gdz()  {
            return _dtmbCreateDateTo;
        }
        
        private static System.Boolean ged()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gee()  {
            return Boolean.Parse("False");
        }
        
        /// <summary>
        /// The parsed true is converted implicitly to Nullable&lt;bool&gt;, so the result is never
        /// null despite its type.
        /// </summary>
        private static Nullable<System.Boolean> gef()  {
            return Boolean.Parse("True");
        }
        
        private static System.Boolean geg()  {
            return Boolean.Parse("False");
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement geh()  {
            return _txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gei()  {
            return _txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gej()  {
            return _selState;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gek()  {
            return _txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gel()  {
            return _dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gem()  {
            return _dtmbCreateDateTo;
        }
        
        /// <summary>
        /// Same as gef: always a non-null true.
        /// </summary>
        private static Nullable<System.Boolean> ger()  {
            return Boolean.Parse("True");
        }
        
        private static System.Boolean ges()  {
            return Boolean.Parse("False");
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement geu()  {
            return _txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gev()  {
            return _txtName;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gew()  {
            return _selState;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gex()  {
            return _txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gey()  {
            return _dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gez()  {
            return _dtmbCreateDateTo;
        }
        
        /// <summary>
        /// From here to gfg, every flag is a constant false, like the earlier ones.
        /// </summary>
        private static System.Boolean gfa()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gfb()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gfd()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gfe()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gff()  {
            return Boolean.Parse("False");
        }
        
        private static System.Boolean gfg()  {
            return Boolean.Parse("False");
        }
        #endregion Events Util





        #endregion Events
    }
}
