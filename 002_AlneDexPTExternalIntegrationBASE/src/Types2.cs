namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "estado-pedido-alteracao-dadosType", Namespace = "http://base.gov.pt/base2ws/types")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class estadopedidoalteracaodadosType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private long idinteraccaoField;

		private System.DateTime datahorapedidoField;

		private string idtipopedidoalteracaoField;

		private string idtipoestadopedidoalteracaoField;

		private System.DateTime datahoradecisaoField;

		private bool datahoradecisaoFieldSpecified;

		private string fundamentacaoField;

		[System.Xml.Serialization.XmlElementAttribute("id-interaccao", Order = 0)]
		public long idinteraccao
		{
			get
			{
				return this.idinteraccaoField;
			}
			set
			{
				this.idinteraccaoField = value;
				this.RaisePropertyChanged("idinteraccao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-hora-pedido", Order = 1)]
		public System.DateTime datahorapedido
		{
			get
			{
				return this.datahorapedidoField;
			}
			set
			{
				this.datahorapedidoField = value;
				this.RaisePropertyChanged("datahorapedido");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-pedido-alteracao", Order = 2)]
		public string idtipopedidoalteracao
		{
			get
			{
				return this.idtipopedidoalteracaoField;
			}
			set
			{
				this.idtipopedidoalteracaoField = value;
				this.RaisePropertyChanged("idtipopedidoalteracao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-estado-pedido-alteracao", Order = 3)]
		public string idtipoestadopedidoalteracao
		{
			get
			{
				return this.idtipoestadopedidoalteracaoField;
			}
			set
			{
				this.idtipoestadopedidoalteracaoField = value;
				this.RaisePropertyChanged("idtipoestadopedidoalteracao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-hora-decisao", Order = 4)]
		public System.DateTime datahoradecisao
		{
			get
			{
				return this.datahoradecisaoField;
			}
			set
			{
				this.datahoradecisaoField = value;
				this.RaisePropertyChanged("datahoradecisao");
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool datahoradecisaoSpecified
		{
			get
			{
				return this.datahoradecisaoFieldSpecified;
			}
			set
			{
				this.datahoradecisaoFieldSpecified = value;
				this.RaisePropertyChanged("datahoradecisaoSpecified");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public string fundamentacao
		{
			get
			{
				return this.fundamentacaoField;
			}
			set
			{
				this.fundamentacaoField = value;
				this.RaisePropertyChanged("fundamentacao");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Metodos

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion Metodos

	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "dados-contratoType", Namespace = "http://base.gov.pt/base2ws/types")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class dadoscontratoType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private long idcontratoField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.membroagrupamentoType[] entidadesadjudicantesField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.adjudicatarioType[] adjudicatariosField;

		private string idtipoprocedimentoField;

		private string[] idstipocontratoField;

		private string idtiporegimecontratacaoField;

		private string descricaoobjectoField;

		private System.DateTime datadecisaoadjudicacaoField;

		private System.DateTime datacelebracaocontratoField;

		private System.DateTime datapublicacaoField;

		private double precocontratualField;

		private int prazoexecucaoField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.cpvcontratoType[] cpvscontratoField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.localexecucaoType[] locaisexecucaoField;

		private string idtipofundamentacaocontratacaoField;

		private string fundamentacaocontratacaoField;

		private string idtipofundamentacaoajustedirectoField;

		private string fundamentacaoajustedirectoField;

		private string linkcontratoField;

		private string estadoField;

		[System.Xml.Serialization.XmlElementAttribute("id-contrato", Order = 0)]
		public long idcontrato
		{
			get
			{
				return this.idcontratoField;
			}
			set
			{
				this.idcontratoField = value;
				this.RaisePropertyChanged("idcontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("entidades-adjudicantes", Order = 1)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.membroagrupamentoType[] entidadesadjudicantes
		{
			get
			{
				return this.entidadesadjudicantesField;
			}
			set
			{
				this.entidadesadjudicantesField = value;
				this.RaisePropertyChanged("entidadesadjudicantes");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("adjudicatarios", Order = 2)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.adjudicatarioType[] adjudicatarios
		{
			get
			{
				return this.adjudicatariosField;
			}
			set
			{
				this.adjudicatariosField = value;
				this.RaisePropertyChanged("adjudicatarios");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order = 3)]
		public string idtipoprocedimento
		{
			get
			{
				return this.idtipoprocedimentoField;
			}
			set
			{
				this.idtipoprocedimentoField = value;
				this.RaisePropertyChanged("idtipoprocedimento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order = 4)]
		public string[] idstipocontrato
		{
			get
			{
				return this.idstipocontratoField;
			}
			set
			{
				this.idstipocontratoField = value;
				this.RaisePropertyChanged("idstipocontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order = 5)]
		public string idtiporegimecontratacao
		{
			get
			{
				return this.idtiporegimecontratacaoField;
			}
			set
			{
				this.idtiporegimecontratacaoField = value;
				this.RaisePropertyChanged("idtiporegimecontratacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order = 6)]
		public string descricaoobjecto
		{
			get
			{
				return this.descricaoobjectoField;
			}
			set
			{
				this.descricaoobjectoField = value;
				this.RaisePropertyChanged("descricaoobjecto");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-decisao-adjudicacao", DataType = "date", Order = 7)]
		public System.DateTime datadecisaoadjudicacao
		{
			get
			{
				return this.datadecisaoadjudicacaoField;
			}
			set
			{
				this.datadecisaoadjudicacaoField = value;
				this.RaisePropertyChanged("datadecisaoadjudicacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato", DataType = "date", Order = 8)]
		public System.DateTime datacelebracaocontrato
		{
			get
			{
				return this.datacelebracaocontratoField;
			}
			set
			{
				this.datacelebracaocontratoField = value;
				this.RaisePropertyChanged("datacelebracaocontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-publicacao", DataType = "date", Order = 9)]
		public System.DateTime datapublicacao
		{
			get
			{
				return this.datapublicacaoField;
			}
			set
			{
				this.datapublicacaoField = value;
				this.RaisePropertyChanged("datapublicacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("preco-contratual", Order = 10)]
		public double precocontratual
		{
			get
			{
				return this.precocontratualField;
			}
			set
			{
				this.precocontratualField = value;
				this.RaisePropertyChanged("precocontratual");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("prazo-execucao", Order = 11)]
		public int prazoexecucao
		{
			get
			{
				return this.prazoexecucaoField;
			}
			set
			{
				this.prazoexecucaoField = value;
				this.RaisePropertyChanged("prazoexecucao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order = 12)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.cpvcontratoType[] cpvscontrato
		{
			get
			{
				return this.cpvscontratoField;
			}
			set
			{
				this.cpvscontratoField = value;
				this.RaisePropertyChanged("cpvscontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("locais-execucao", Order = 13)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.localexecucaoType[] locaisexecucao
		{
			get
			{
				return this.locaisexecucaoField;
			}
			set
			{
				this.locaisexecucaoField = value;
				this.RaisePropertyChanged("locaisexecucao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamentacao-contratacao", Order = 14)]
		public string idtipofundamentacaocontratacao
		{
			get
			{
				return this.idtipofundamentacaocontratacaoField;
			}
			set
			{
				this.idtipofundamentacaocontratacaoField = value;
				this.RaisePropertyChanged("idtipofundamentacaocontratacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fundamentacao-contratacao", Order = 15)]
		public string fundamentacaocontratacao
		{
			get
			{
				return this.fundamentacaocontratacaoField;
			}
			set
			{
				this.fundamentacaocontratacaoField = value;
				this.RaisePropertyChanged("fundamentacaocontratacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamentacao-ajuste-directo", Order = 16)]
		public string idtipofundamentacaoajustedirecto
		{
			get
			{
				return this.idtipofundamentacaoajustedirectoField;
			}
			set
			{
				this.idtipofundamentacaoajustedirectoField = value;
				this.RaisePropertyChanged("idtipofundamentacaoajustedirecto");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fundamentacao-ajuste-directo", Order = 17)]
		public string fundamentacaoajustedirecto
		{
			get
			{
				return this.fundamentacaoajustedirectoField;
			}
			set
			{
				this.fundamentacaoajustedirectoField = value;
				this.RaisePropertyChanged("fundamentacaoajustedirecto");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("link-contrato", Order = 18)]
		public string linkcontrato
		{
			get
			{
				return this.linkcontratoField;
			}
			set
			{
				this.linkcontratoField = value;
				this.RaisePropertyChanged("linkcontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 19)]
		public string estado
		{
			get
			{
				return this.estadoField;
			}
			set
			{
				this.estadoField = value;
				this.RaisePropertyChanged("estado");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Metodos

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion Metodos
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class diplomaType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private long iddiplomaField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.entidadeType entidadeemissoraField;

		private string numerodiplomaField;

		private System.DateTime datadiplomaField;

		private bool despachoField;

		private string numerodrField;

		private System.DateTime dataduplicacaodrField;

		private string seriedrField;

		private string parteField;

		private string suplementoField;

		private string sumariodiplomaField;

		private string linkdiplomaField;

		[System.Xml.Serialization.XmlElementAttribute("id-diploma", Order = 0)]
		public long iddiploma
		{
			get
			{
				return this.iddiplomaField;
			}
			set
			{
				this.iddiplomaField = value;
				this.RaisePropertyChanged("iddiploma");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("entidade-emissora", Order = 1)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.entidadeType entidadeemissora
		{
			get
			{
				return this.entidadeemissoraField;
			}
			set
			{
				this.entidadeemissoraField = value;
				this.RaisePropertyChanged("entidadeemissora");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("numero-diploma", Order = 2)]
		public string numerodiploma
		{
			get
			{
				return this.numerodiplomaField;
			}
			set
			{
				this.numerodiplomaField = value;
				this.RaisePropertyChanged("numerodiploma");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-diploma", DataType = "date", Order = 3)]
		public System.DateTime datadiploma
		{
			get
			{
				return this.datadiplomaField;
			}
			set
			{
				this.datadiplomaField = value;
				this.RaisePropertyChanged("datadiploma");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public bool despacho
		{
			get
			{
				return this.despachoField;
			}
			set
			{
				this.despachoField = value;
				this.RaisePropertyChanged("despacho");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("numero-dr", Order = 5)]
		public string numerodr
		{
			get
			{
				return this.numerodrField;
			}
			set
			{
				this.numerodrField = value;
				this.RaisePropertyChanged("numerodr");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-duplicacao-dr", DataType = "date", Order = 6)]
		public System.DateTime dataduplicacaodr
		{
			get
			{
				return this.dataduplicacaodrField;
			}
			set
			{
				this.dataduplicacaodrField = value;
				this.RaisePropertyChanged("dataduplicacaodr");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("serie-dr", Order = 7)]
		public string seriedr
		{
			get
			{
				return this.seriedrField;
			}
			set
			{
				this.seriedrField = value;
				this.RaisePropertyChanged("seriedr");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public string parte
		{
			get
			{
				return this.parteField;
			}
			set
			{
				this.parteField = value;
				this.RaisePropertyChanged("parte");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public string suplemento
		{
			get
			{
				return this.suplementoField;
			}
			set
			{
				this.suplementoField = value;
				this.RaisePropertyChanged("suplemento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("sumario-diploma", Order = 10)]
		public string sumariodiploma
		{
			get
			{
				return this.sumariodiplomaField;
			}
			set
			{
				this.sumariodiplomaField = value;
				this.RaisePropertyChanged("sumariodiploma");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("link-diploma", Order = 11)]
		public string linkdiploma
		{
			get
			{
				return this.linkdiplomaField;
			}
			set
			{
				this.linkdiplomaField = value;
				this.RaisePropertyChanged("linkdiploma");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Metodos

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion Metodos
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "incremento-precoType", Namespace = "http://base.gov.pt/base2ws/types")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class incrementoprecoType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private long idcontratoField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.membroagrupamentoType[] entidadesadjudicantesField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.adjudicatarioType[] adjudicatariosField;

		private string idtipoprocedimentoField;

		private string[] idstipocontratoField;

		private string idtiporegimecontratacaoField;

		private string descricaoobjectoField;

		private System.DateTime datacelebracaocontratoField;

		private System.DateTime datamodificacaocontratoField;

		private System.DateTime datapublicacaoField;

		private string idtipofundamentoincrementoField;

		private string idtipoactoincrementoField;

		private double precocontratualanteriorField;

		private double novoprecocontratualField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.cpvcontratoType[] cpvscontratoField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.localexecucaoType[] locaisexecucaoField;

		private string estadoField;

		[System.Xml.Serialization.XmlElementAttribute("id-contrato", Order = 0)]
		public long idcontrato
		{
			get
			{
				return this.idcontratoField;
			}
			set
			{
				this.idcontratoField = value;
				this.RaisePropertyChanged("idcontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("entidades-adjudicantes", Order = 1)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.membroagrupamentoType[] entidadesadjudicantes
		{
			get
			{
				return this.entidadesadjudicantesField;
			}
			set
			{
				this.entidadesadjudicantesField = value;
				this.RaisePropertyChanged("entidadesadjudicantes");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("adjudicatarios", Order = 2)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.adjudicatarioType[] adjudicatarios
		{
			get
			{
				return this.adjudicatariosField;
			}
			set
			{
				this.adjudicatariosField = value;
				this.RaisePropertyChanged("adjudicatarios");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-procedimento", Order = 3)]
		public string idtipoprocedimento
		{
			get
			{
				return this.idtipoprocedimentoField;
			}
			set
			{
				this.idtipoprocedimentoField = value;
				this.RaisePropertyChanged("idtipoprocedimento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ids-tipo-contrato", Order = 4)]
		public string[] idstipocontrato
		{
			get
			{
				return this.idstipocontratoField;
			}
			set
			{
				this.idstipocontratoField = value;
				this.RaisePropertyChanged("idstipocontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-regime-contratacao", Order = 5)]
		public string idtiporegimecontratacao
		{
			get
			{
				return this.idtiporegimecontratacaoField;
			}
			set
			{
				this.idtiporegimecontratacaoField = value;
				this.RaisePropertyChanged("idtiporegimecontratacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("descricao-objecto", Order = 6)]
		public string descricaoobjecto
		{
			get
			{
				return this.descricaoobjectoField;
			}
			set
			{
				this.descricaoobjectoField = value;
				this.RaisePropertyChanged("descricaoobjecto");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-celebracao-contrato", DataType = "date", Order = 7)]
		public System.DateTime datacelebracaocontrato
		{
			get
			{
				return this.datacelebracaocontratoField;
			}
			set
			{
				this.datacelebracaocontratoField = value;
				this.RaisePropertyChanged("datacelebracaocontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-modificacao-contrato", DataType = "date", Order = 8)]
		public System.DateTime datamodificacaocontrato
		{
			get
			{
				return this.datamodificacaocontratoField;
			}
			set
			{
				this.datamodificacaocontratoField = value;
				this.RaisePropertyChanged("datamodificacaocontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-publicacao", DataType = "date", Order = 9)]
		public System.DateTime datapublicacao
		{
			get
			{
				return this.datapublicacaoField;
			}
			set
			{
				this.datapublicacaoField = value;
				this.RaisePropertyChanged("datapublicacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-fundamento-incremento", Order = 10)]
		public string idtipofundamentoincremento
		{
			get
			{
				return this.idtipofundamentoincrementoField;
			}
			set
			{
				this.idtipofundamentoincrementoField = value;
				this.RaisePropertyChanged("idtipofundamentoincremento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-acto-incremento", Order = 11)]
		public string idtipoactoincremento
		{
			get
			{
				return this.idtipoactoincrementoField;
			}
			set
			{
				this.idtipoactoincrementoField = value;
				this.RaisePropertyChanged("idtipoactoincremento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("preco-contratual-anterior", Order = 12)]
		public double precocontratualanterior
		{
			get
			{
				return this.precocontratualanteriorField;
			}
			set
			{
				this.precocontratualanteriorField = value;
				this.RaisePropertyChanged("precocontratualanterior");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("novo-preco-contratual", Order = 13)]
		public double novoprecocontratual
		{
			get
			{
				return this.novoprecocontratualField;
			}
			set
			{
				this.novoprecocontratualField = value;
				this.RaisePropertyChanged("novoprecocontratual");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cpvs-contrato", Order = 14)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.cpvcontratoType[] cpvscontrato
		{
			get
			{
				return this.cpvscontratoField;
			}
			set
			{
				this.cpvscontratoField = value;
				this.RaisePropertyChanged("cpvscontrato");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("locais-execucao", Order = 15)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.localexecucaoType[] locaisexecucao
		{
			get
			{
				return this.locaisexecucaoField;
			}
			set
			{
				this.locaisexecucaoField = value;
				this.RaisePropertyChanged("locaisexecucao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 16)]
		public string estado
		{
			get
			{
				return this.estadoField;
			}
			set
			{
				this.estadoField = value;
				this.RaisePropertyChanged("estado");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Metodos

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion Metodos
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://base.gov.pt/base2ws/types")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class incumprimentoType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private long idincumprimentoField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.entidadeType entidadefiscalizadoraField;

		private string idtipoincumprimentoField;

		private string nomeplataformafiscalizadaField;

		private AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.entidadeType entidadefiscalizadaField;

		private string descricaodetalhadaField;

		private System.DateTime datacomunicacaoField;

		private string linkincumprimentoField;

		[System.Xml.Serialization.XmlElementAttribute("id-incumprimento", Order = 0)]
		public long idincumprimento
		{
			get
			{
				return this.idincumprimentoField;
			}
			set
			{
				this.idincumprimentoField = value;
				this.RaisePropertyChanged("idincumprimento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("entidade-fiscalizadora", Order = 1)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.entidadeType entidadefiscalizadora
		{
			get
			{
				return this.entidadefiscalizadoraField;
			}
			set
			{
				this.entidadefiscalizadoraField = value;
				this.RaisePropertyChanged("entidadefiscalizadora");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("id-tipo-incumprimento", Order = 2)]
		public string idtipoincumprimento
		{
			get
			{
				return this.idtipoincumprimentoField;
			}
			set
			{
				this.idtipoincumprimentoField = value;
				this.RaisePropertyChanged("idtipoincumprimento");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("nome-plataforma-fiscalizada", Order = 3)]
		public string nomeplataformafiscalizada
		{
			get
			{
				return this.nomeplataformafiscalizadaField;
			}
			set
			{
				this.nomeplataformafiscalizadaField = value;
				this.RaisePropertyChanged("nomeplataformafiscalizada");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("entidade-fiscalizada", Order = 4)]
		public AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE.entidadeType entidadefiscalizada
		{
			get
			{
				return this.entidadefiscalizadaField;
			}
			set
			{
				this.entidadefiscalizadaField = value;
				this.RaisePropertyChanged("entidadefiscalizada");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("descricao-detalhada", Order = 5)]
		public string descricaodetalhada
		{
			get
			{
				return this.descricaodetalhadaField;
			}
			set
			{
				this.descricaodetalhadaField = value;
				this.RaisePropertyChanged("descricaodetalhada");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("data-comunicacao", DataType = "date", Order = 6)]
		public System.DateTime datacomunicacao
		{
			get
			{
				return this.datacomunicacaoField;
			}
			set
			{
				this.datacomunicacaoField = value;
				this.RaisePropertyChanged("datacomunicacao");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("link-incumprimento", Order = 7)]
		public string linkincumprimento
		{
			get
			{
				return this.linkincumprimentoField;
			}
			set
			{
				this.linkincumprimentoField = value;
				this.RaisePropertyChanged("linkincumprimento");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Metodos

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion Metodos

	}
}
