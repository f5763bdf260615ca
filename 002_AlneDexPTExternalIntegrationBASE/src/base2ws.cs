namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types", IncludeInSchema=false)]
    public enum ItemChoiceType1
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("publicacao-anuncio")]
        publicacaoanuncio,
        
        [System.Xml.Serialization.XmlEnumAttribute("publicacao-diploma")]
        publicacaodiploma,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types", IncludeInSchema=false)]
    public enum ItemsChoiceType
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("bloco-tecnico-dados")]
        blocotecnicodados,
        
        [System.Xml.Serialization.XmlEnumAttribute("comunicacao-nao-celebracao-contrato")]
        comunicacaonaocelebracaocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-candidaturas")]
        fichaaberturacandidaturas,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-propostas")]
        fichaaberturapropostas,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-solucoes")]
        fichaaberturasolucoes,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-envio-convites")]
        fichaenvioconvites,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-habilitacao-adjudicatario")]
        fichahabilitacaoadjudicatario,
        
        [System.Xml.Serialization.XmlEnumAttribute("modificacao-contratual")]
        modificacaocontratual,
        
        [System.Xml.Serialization.XmlEnumAttribute("plataforma-electronica")]
        plataformaelectronica,
        
        procedimento,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-contrato")]
        relatoriocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-execucao-contrato")]
        relatorioexecucaocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-final-obra")]
        relatoriofinalobra,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-sumario-anual")]
        relatoriosumarioanual,
        
        subscricoes,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types", IncludeInSchema=false)]
    public enum ItemChoiceType
    {
        
        anuncio,
        
        [System.Xml.Serialization.XmlEnumAttribute("bloco-tecnico-dados")]
        blocotecnicodados,
        
        [System.Xml.Serialization.XmlEnumAttribute("comunicacao-nao-celebracao-contrato")]
        comunicacaonaocelebracaocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("descricao-erro")]
        descricaoerro,
        
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-contrato")]
        detalhecontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-procedimento")]
        detalheprocedimento,
        
        documento,
        
        [System.Xml.Serialization.XmlEnumAttribute("estado-pedido-alteracao-dados")]
        estadopedidoalteracaodados,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-candidaturas")]
        fichaaberturacandidaturas,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-propostas")]
        fichaaberturapropostas,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-solucoes")]
        fichaaberturasolucoes,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-envio-convites")]
        fichaenvioconvites,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-habilitacao-adjudicatario")]
        fichahabilitacaoadjudicatario,
        
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento")]
        idprocedimento,
        
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento-por-id-anuncio")]
        idprocedimentoporidanuncio,
        
        [System.Xml.Serialization.XmlEnumAttribute("ids-anuncios-por-data")]
        idsanunciospordata,
        
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-alterados-por-data")]
        idsprocedimentosalteradospordata,
        
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-apagados-por-data")]
        idsprocedimentosapagadospordata,
        
        [System.Xml.Serialization.XmlEnumAttribute("modificacao-contratual")]
        modificacaocontratual,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-anuncios")]
        pesquisaanuncios,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-contratos")]
        pesquisacontratos,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-diplomas")]
        pesquisadiplomas,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incrementos-preco")]
        pesquisaincrementospreco,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incumprimentos")]
        pesquisaincumprimentos,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-interaccoes")]
        pesquisainteraccoes,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-procedimentos")]
        pesquisaprocedimentos,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-sancoes-acessorias")]
        pesquisasancoesacessorias,
        
        [System.Xml.Serialization.XmlEnumAttribute("plataformas-electronicas")]
        plataformaselectronicas,
        
        procedimento,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-contrato")]
        relatoriocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-execucao-contrato")]
        relatorioexecucaocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-final-obra")]
        relatoriofinalobra,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-sumario-anual")]
        relatoriosumarioanual,
        
        [System.Xml.Serialization.XmlEnumAttribute("sub-tipologia")]
        subtipologia,
        
        subscricoes,
        
        tipologia,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://base.gov.pt/base2ws/types", IncludeInSchema=false)]
    public enum ItemsChoiceType1
    {
        
        anuncio,
        
        [System.Xml.Serialization.XmlEnumAttribute("bloco-tecnico-dados")]
        blocotecnicodados,
        
        [System.Xml.Serialization.XmlEnumAttribute("comunicacao-nao-celebracao-contrato")]
        comunicacaonaocelebracaocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("descricao-erro")]
        descricaoerro,
        
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-contrato")]
        detalhecontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("detalhe-procedimento")]
        detalheprocedimento,
        
        documento,
        
        [System.Xml.Serialization.XmlEnumAttribute("estado-pedido-alteracao-dados")]
        estadopedidoalteracaodados,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-candidaturas")]
        fichaaberturacandidaturas,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-propostas")]
        fichaaberturapropostas,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-abertura-solucoes")]
        fichaaberturasolucoes,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-envio-convites")]
        fichaenvioconvites,
        
        [System.Xml.Serialization.XmlEnumAttribute("ficha-habilitacao-adjudicatario")]
        fichahabilitacaoadjudicatario,
        
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento")]
        idprocedimento,
        
        [System.Xml.Serialization.XmlEnumAttribute("id-procedimento-por-id-anuncio")]
        idprocedimentoporidanuncio,
        
        [System.Xml.Serialization.XmlEnumAttribute("ids-anuncios-por-data")]
        idsanunciospordata,
        
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-alterados-por-data")]
        idsprocedimentosalteradospordata,
        
        [System.Xml.Serialization.XmlEnumAttribute("ids-procedimentos-apagados-por-data")]
        idsprocedimentosapagadospordata,
        
        [System.Xml.Serialization.XmlEnumAttribute("modificacao-contratual")]
        modificacaocontratual,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-anuncios")]
        pesquisaanuncios,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-contratos")]
        pesquisacontratos,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-diplomas")]
        pesquisadiplomas,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incrementos-preco")]
        pesquisaincrementospreco,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-incumprimentos")]
        pesquisaincumprimentos,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-interaccoes")]
        pesquisainteraccoes,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-procedimentos")]
        pesquisaprocedimentos,
        
        [System.Xml.Serialization.XmlEnumAttribute("pesquisa-sancoes-acessorias")]
        pesquisasancoesacessorias,
        
        [System.Xml.Serialization.XmlEnumAttribute("plataformas-electronicas")]
        plataformaselectronicas,
        
        procedimento,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-contrato")]
        relatoriocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-execucao-contrato")]
        relatorioexecucaocontrato,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-final-obra")]
        relatoriofinalobra,
        
        [System.Xml.Serialization.XmlEnumAttribute("relatorio-sumario-anual")]
        relatoriosumarioanual,
        
        [System.Xml.Serialization.XmlEnumAttribute("sub-tipologia")]
        subtipologia,
        
        subscricoes,
        
        tipologia,
    }
}
