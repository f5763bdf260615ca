using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// ConvertBusinessItemLineForComparativeAnalysis Request Message
	/// </summary>
	[MessageContract()]
	public partial class ConvertBusinessItemLineForComparativeAnalysisRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
		
		/// <summary>
		/// Identifies the line being converted; it is separate from LineIdentifierBaseItem below.
		/// </summary>
		private string _lineIdentifierToConvert;
		
		/// <summary>
		/// Not nullable, so an omitted value deserializes as the type's default member.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract _type;
		
		/// <summary>
		/// Plain long, so an omitted id arrives as 0 rather than null.
		/// </summary>
		private long _comparativeAnalysisId;
		
		/// <summary>
		/// May be null; this class does not require it to differ from LineIdentifierToConvert.
		/// </summary>
		private string _lineIdentifierBaseItem;
		
		/// <summary>
		/// The field is skipped by formatters that honour NonSerialized; WCF still round-trips
		/// unknown members through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ConvertBusinessItemLineForComparativeAnalysisRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ConvertBusinessItemLineForComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ConvertBusinessItemLineForComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// Gets or sets the LineIdentifierToConvert.
		/// <value><![CDATA[The LineIdentifierToConvert.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string LineIdentifierToConvert {
			get {
				return this._lineIdentifierToConvert;
			}
			set {
				this._lineIdentifierToConvert = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Type.
		/// <value><![CDATA[The Type.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract Type {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ComparativeAnalysisId.
		/// <value><![CDATA[The ComparativeAnalysisId.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public long ComparativeAnalysisId {
			get {
				return this._comparativeAnalysisId;
			}
			set {
				this._comparativeAnalysisId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the LineIdentifierBaseItem.
		/// <value><![CDATA[The LineIdentifierBaseItem.]]></value>
		/// </summary>
		[MessageBodyMember()]
		public string LineIdentifierBaseItem {
			get {
				return this._lineIdentifierBaseItem;
			}
			set {
				this._lineIdentifierBaseItem = value;
			}
		}
		
		/// <summary>
		/// Extension object for WCF service.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Implements IExtensibleDataObject so unknown members are kept.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
