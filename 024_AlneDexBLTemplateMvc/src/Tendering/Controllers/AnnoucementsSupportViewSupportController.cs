using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Dialog where a company pages through its own published announcements and picks one, whose
	/// notice number, year and publication date are copied into the procedure being edited.
	/// </summary>
	public class AnnoucementsSupportViewSupportController : AnnoucementsSupportViewSupportControllerGenerated
	{               
        protected override ActionResult IndexInternal()
        {
            // inicializar todos os parametros para a pesquisa (mesmo os que são datasource inicialmente incluidos na vista)
            InitializeSearchResultParameters();
           
            return base.IndexInternal();
        }

         
        /// <summary>
        /// Every search starts from page zero with emptied lists, so results of an earlier search
        /// never mix with the new one.
        /// </summary>
        protected override ActionResult SearchInternal()
        {
            // inicializar alguns parametros para a pesquisa
            InitializeSearchResultParameters();

            // executar a pesquisa e actualizar os resultados da pesquisa
            PerformSearch(false);

            // se não tivermos nenhum parametro, o filtro deve mostrar todos os resultados
            if (string.IsNullOrEmpty(this.SearchInputText) || string.IsNullOrWhiteSpace(this.SearchInputText))
            {
                // meter os resultados todos na lista de pesquisa
                this.Model.AnnouncementsSearch.Value.AddChildNodes(this.Model.AnnouncementList.Value);
            }
            // caso tenhamos searchinput, então o resultado do filtro é totalmente diferente
            else
            {
                // Filtrar pela descrição ou pelo código DR do anuncio
                var lResult = this.Model.AnnouncementList.Value.ChildNodes.Where(inList => inList.Value.Description.Value.ToLower().Contains(this.SearchInputText.ToLower()) || inList.Value.DRcode.Value.ToLower().Contains(this.SearchInputText.ToLower()));

                // The filter compares lowercased description and DRcode, so matching ignores case;
                // a blank or whitespace-only input shows the whole list instead.
                this.Model.AnnouncementsSearch.Value.AddChildNodes(lResult);
            }

            // refrescar o grid dos resultados da pesquisa
            RefreshAnnouncementsGrid(0);

            // Only the grid is rendered into the response, so the action itself returns an empty
            // result.
            return new EmptyResult();
        }
        
        protected override ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// SelectSingleElementCode must parse as a long, otherwise long.Parse throws before
        /// anything is stored.
        /// </summary>
        protected override ActionResult SelectSingleInternal()
        {
            // Guardar o valor do AnnouncementId associado ao Aviso selecionado
            this.Model.CurrentRequest.Value.AnnouncementId.Value = long.Parse(SelectSingleElementCode);

            // Only the current search results are scanned, so an id that is not among them leaves
            // the name, number, year and date unchanged.
            foreach (var item in this.Model.AnnouncementsSearch.Value)
            {
                if (item.Value.Id.Value == this.Model.CurrentRequest.Value.AnnouncementId.Value)
                {
                    // Guardar a descrição da aviso para Mostrar no input text
                    this.Model.SelectedAnnouncementName.Value = item.Value.Description.Value;
                    // Guardar o NationalOfficialNoticeNumber = DRcode do Aviso, do aviso selecionado
                    this.Model.CurrentRequest.Value.NationalOfficialNoticeNumber.Value = item.Value.DRcode.Value;
                    // Guardar o NationalOfficialNoticeNumber e o NationalOfficialNoticeYear a partir do DRnumber do aviso selecionado
                    var lDRendIndex = item.Value.DRnumber.Value.LastIndexOf('/');
                    // The DRcode stored just above is overwritten here by the part of DRnumber
                    // before the last '/'; e.g. "123/2019" gives number "123".
                    this.Model.CurrentRequest.Value.NationalOfficialNoticeNumber.Value = item.Value.DRnumber.Value.Substring(0, lDRendIndex);
                    // The text after the last '/' must be an integer year, e.g. "123/2019" gives
                    // 2019; a DRnumber without '/' makes Substring(0, -1) throw.
                    this.Model.CurrentRequest.Value.NationalOfficialNoticeYear.Value = int.Parse(item.Value.DRnumber.Value.Substring(lDRendIndex + 1));
                    // Guardar a Publication date
                    this.Model.CurrentRequest.Value.NationalOfficialPublishingDate.Value = item.Value.PublicationDate.Value;
                }
            }

            // Como só havia um elemento selecionado, faço fechar o popup automaticamente caso tenham selecionado um elemento
            CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "SelectAnnoucement");
            
            return new EmptyResult();
        }

        /// <summary>
        /// More data is fetched only when the requested end row lies beyond the rows already
        /// loaded; otherwise the page is served from the model.
        /// </summary>
        protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Se o numero de linhas da pesquisa for inferior ao pedido ooerador avança página então tem de ir buscar mais
            if (endIdx > this.Model.AnnouncementsSearch.Value.ChildNodesCount)
            {
                // o next page é: o seu valor actual +1  até ao seu valor actual + DefaultGridDatasourceSize. Isto significa que, na
                // prática, ele só é actualizado quando o "endIdx" ultrapassar os próximos registos (como é definido em DefaultGridDatasourceSize) e
                // portanto só nesse caso que se reexecuta a pesquisa
                this.Model.AnnouncementStartIndex.Value = this.Model.AnnouncementEndIndex.Value + 1;
                // Kept to tell whether the window really grew before calling the service again.
                int lOldEndIdx = this.Model.AnnouncementEndIndex.Value.Value;
                // The window grows by at least DefaultGridDatasourceSize, or up to endIdx if that
                // is further; e.g. end 20, size 50, endIdx 30 gives a new end of 70.
                this.Model.AnnouncementEndIndex.Value = Math.Max(endIdx, this.Model.AnnouncementEndIndex.Value.Value + CommonSettings.DefaultGridDatasourceSize);

                // Only a grown window triggers a new service call.
                if (lOldEndIdx < this.Model.AnnouncementEndIndex.Value.Value)
                {
                    PerformSearch(true); // executar a pesquisa (logo, maintainPreviousValue=true)
                }
            }

            // povoar a grid de resultados das pesquisas com base nos valores de linhas guardados no controller
            RefreshAnnouncementsGrid(pageNumber);

            // retornar uma resposta -vazia porque vai ser apenas renderizada parte da vista-
            return new EmptyResult();
        }
        
        /// <summary>
        /// Toggles between the generic and the "more" paginator and goes back to the first page.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // fazer reset da página
            this.Model.AnnouncementPageNumber.Value = 0;

            // troca no estado do botão
            if (this.Model.AnnouncementPagingStyle.Value == 0)
            {
                this.Model.AnnouncementPagingStyle.Value = 1;
            }
            else
            {
                this.Model.AnnouncementPagingStyle.Value = 0;
            }

            // The page number was just set to 0, so this always renders page zero.
            RefreshAnnouncementsGrid((this.Model.AnnouncementPageNumber.Value.HasValue ? this.Model.AnnouncementPageNumber.Value.Value : 0));

            // retornar uma resposta -vazia porque vai ser apenas renderizada parte da vista-
            return new EmptyResult();
        }
         
        /// <summary>
        /// Resets the row window to the first page and empties both lists, creating them when null
        /// so later AddChildNodes calls have a target.
        /// </summary>
        private void InitializeSearchResultParameters()
        {
            // limpar e inicializar os seguintes valores
            this.Model.AnnouncementStartIndex.Value = 1;
            // The first window covers exactly one grid page, from row 1 to DefaultGridPageSize.
            this.Model.AnnouncementEndIndex.Value = CommonSettings.DefaultGridPageSize;
            this.Model.AnnouncementPageNumber.Value = 0;

            // Ao efectuar uma nova pesquisa é preciso fazer como se tivessemos à inicio começado a paginar
            if (Model.AnnouncementsSearch.Value == null)
            {
                Model.AnnouncementsSearch.Value = new NodeBase<AnnouncementModelValueNode>();
            }
            else
            {
                Model.AnnouncementsSearch.Value.ClearChildNodes();
            }               

            // o mesmo para a lista completa de anuncios
            if (Model.AnnouncementList.Value == null)
            {
                Model.AnnouncementList.Value = new NodeBase<AnnouncementModelValueNode>();
            }
            else
            {
                Model.AnnouncementList.Value.ClearChildNodes();
            }
        }

        /// <summary>
        /// Execute the actual search using the parameters set in the model
        /// </summary>
        /// <param name="maintainPreviousValues">selects how the service results are transformed into the announcement list</param>
        private void PerformSearch(bool maintainPreviousValues)
        {
            // The using block disposes the WCF client after the single call.
            using (TenderingSupportServiceClient lClient = new TenderingSupportServiceClient())
            {
                GetAnnouncementByCompanyRequestMessage lRequest = new GetAnnouncementByCompanyRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new GetAnnouncementByCompanyQueryParametersDataContract()
                    {                       
                        CompanyCode = CurrentUserContext.CurrentCompanyCode // Procurar anuncios pela companhia 
                    }
                };
                //Apenas se for para criar um novo procedimento temos que fazer uma pesquisa pelo anuncios que ainda estão por associar a outro. 
                //No caso de for view, devemos listar todos os anuncios, independentemente se já têm procedimento ou não, mesmo que tenham sido substituidos por outro
                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure)
                {
                    // A null filter returns announcements whether or not they are already tied to
                    // a procedure.
                    lRequest.QueryParameters.IsRelatedToRequest = null; // Procurar os anuncios associados/nao associados
                }
                else
                {
                    // When not only viewing, only announcements not yet tied to a procedure are
                    // offered, so one announcement is not linked to two procedures.
                    lRequest.QueryParameters.IsRelatedToRequest = false; // Fazer pesquisa dos anuncios que não têm ainda nenhum procedimento associados.
                }
                
                GetAnnouncementByCompanyResponseMessage lResponse = lClient.GetAnnouncementByCompany(lRequest); // Fazer pesquisa no servidor                

                // When true the list is rebuilt from a null base; when false the existing list is
                // passed to the adapter as the base.
                if (maintainPreviousValues == true)
                {
                    this.Model.AnnouncementList.Value = TenderingSupportModelsAdapter.Transform(null, lResponse.QueryResult);
                }
                else
                {
                    this.Model.AnnouncementList.Value = TenderingSupportModelsAdapter.Transform(this.Model.AnnouncementList.Value, lResponse.QueryResult);
                }
            }
        }

        // preencher o grid que mostra os resultados das pesquisas
        private void RefreshAnnouncementsGrid(int pageNumber)
        {
            //guardar a informação de onde estamos no paginador
            this.Model.AnnouncementPageNumber.Value = pageNumber;
            // The grid element is rebuilt before its state is set, so the paging style and page
            // apply to the fresh instance.
            InitializeSingleSelectResultsElement();
            SetGridState();
            this._grdSingleSelectResults.Render(this.CreateHtmlTextWriter());
        }

        private void SetGridState()
        {
            //set paging style
            if (this.Model.AnnouncementPagingStyle.Value == 0)
            {
                this._grdSingleSelectResults.SetCurrentPagingStyle(PaginatorStyleType.Generic);
            }
            else
            {
                this._grdSingleSelectResults.SetCurrentPagingStyle(PaginatorStyleType.More);
            }

            //set paging information
            if (Model.AnnouncementPageNumber.HasValue && _grdSingleSelectResults.ActivePaginator != null)
            {
                _grdSingleSelectResults.ActivePaginator.CurrentPage = Model.AnnouncementPageNumber.Value.Value;
                _grdSingleSelectResults.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize;
            }
        }
    }
}
