#pragma warning disable 1591

namespace OhioDPSPurchaseReporting.ScrapDealerWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfBase64Binary", Namespace="http://tempuri.org/", ItemName="base64Binary")]
    public class ArrayOfBase64Binary : System.Collections.Generic.List<byte[]> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Authenticate", Namespace="http://tempuri.org/", Order=0)]
        public OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateRequestBody Body;
        
        public AuthenticateRequest() {
        }
        
        public AuthenticateRequest(OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthenticateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        public AuthenticateRequestBody() {
        }
        
        public AuthenticateRequestBody(string userName, string password) {
            this.userName = userName;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AuthenticateResponse", Namespace="http://tempuri.org/", Order=0)]
        public OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateResponseBody Body;
        
        public AuthenticateResponse() {
        }
        
        public AuthenticateResponse(OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AuthenticateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AuthenticateResult;
        
        public AuthenticateResponseBody() {
        }
        
        public AuthenticateResponseBody(string AuthenticateResult) {
            this.AuthenticateResult = AuthenticateResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ScrapDealerTransactionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ScrapDealerTransaction", Namespace="http://tempuri.org/", Order=0)]
        public OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionRequestBody Body;
        
        public ScrapDealerTransactionRequest() {
        }
        
        public ScrapDealerTransactionRequest(OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ScrapDealerTransactionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string authToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string facilityRegNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string txnNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string firstName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string middleName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string lastName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string suffix;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string add1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string add2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string city;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string state;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string zip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string txnDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public byte[] idCardImage;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public byte[] photoOfSeller;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string bulkContainerDesc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string numberOfBulkContainers;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string weightOfBulkContainers;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public ArrayOfBase64Binary bulkContainerPhoptos;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string licensePlateNumner;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string licensePlateIssueState;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string metalArticlesNotRecyclableDesc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string weightOfMetalArticlesNotRecyclable;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string recycMaterilasNotSpecialPurchaseArticles;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string recycMaterialsSpecialPurchaseArticles;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public ArrayOfBase64Binary recycMaterialsSpecialPurchaseArticlePhotos;
        
        public ScrapDealerTransactionRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ScrapDealerTransactionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ScrapDealerTransactionResponse", Namespace="http://tempuri.org/", Order=0)]
        public OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionResponseBody Body;
        
        public ScrapDealerTransactionResponse() {
        }
        
        public ScrapDealerTransactionResponse(OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ScrapDealerTransactionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ScrapDealerTransactionResult;
        
        public ScrapDealerTransactionResponseBody() {
        }
        
        public ScrapDealerTransactionResponseBody(int ScrapDealerTransactionResult) {
            this.ScrapDealerTransactionResult = ScrapDealerTransactionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateScrapDealerTransactionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateScrapDealerTransaction", Namespace="http://tempuri.org/", Order=0)]
        public OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionRequestBody Body;
        
        public ValidateScrapDealerTransactionRequest() {
        }
        
        public ValidateScrapDealerTransactionRequest(OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateScrapDealerTransactionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateScrapDealerTransactionResponse", Namespace="http://tempuri.org/", Order=0)]
        public OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionResponseBody Body;
        
        public ValidateScrapDealerTransactionResponse() {
        }
        
        public ValidateScrapDealerTransactionResponse(OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidateScrapDealerTransactionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ValidateScrapDealerTransactionResult;
        
        public ValidateScrapDealerTransactionResponseBody() {
        }
        
        public ValidateScrapDealerTransactionResponseBody(int ValidateScrapDealerTransactionResult) {
            this.ValidateScrapDealerTransactionResult = ValidateScrapDealerTransactionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidateScrapDealerTransactionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string authToken;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string facilityRegNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string txnNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string firstName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string middleName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string lastName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string suffix;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string add1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string add2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string city;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string state;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string zip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string txnDateTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public byte[] idCardImage;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public byte[] photoOfSeller;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string bulkContainerDesc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string numberOfBulkContainers;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string weightOfBulkContainers;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public ArrayOfBase64Binary bulkContainerPhoptos;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string licensePlateNumner;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string licensePlateIssueState;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string metalArticlesNotRecyclableDesc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string weightOfMetalArticlesNotRecyclable;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string recycMaterilasNotSpecialPurchaseArticles;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string recycMaterialsSpecialPurchaseArticles;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public ArrayOfBase64Binary recycMaterialsSpecialPurchaseArticlePhotos;
        
        public ValidateScrapDealerTransactionRequestBody() {
        }
        
        public ValidateScrapDealerTransactionRequestBody(string authToken, string facilityRegNumber, string txnNumber, string firstName, string middleName, string lastName, string suffix, string add1, string add2, string city, string state, string zip, string txnDateTime, byte[] idCardImage, byte[] photoOfSeller, string bulkContainerDesc, string numberOfBulkContainers, string weightOfBulkContainers, ArrayOfBase64Binary bulkContainerPhoptos, string licensePlateNumner, string licensePlateIssueState, string metalArticlesNotRecyclableDesc, string weightOfMetalArticlesNotRecyclable, string recycMaterilasNotSpecialPurchaseArticles, string recycMaterialsSpecialPurchaseArticles, ArrayOfBase64Binary recycMaterialsSpecialPurchaseArticlePhotos) {
            this.authToken = authToken;
            this.facilityRegNumber = facilityRegNumber;
            this.txnNumber = txnNumber;
            this.firstName = firstName;
            this.middleName = middleName;
            this.lastName = lastName;
            this.suffix = suffix;
            this.add1 = add1;
            this.add2 = add2;
            this.city = city;
            this.state = state;
            this.zip = zip;
            this.txnDateTime = txnDateTime;
            this.idCardImage = idCardImage;
            this.photoOfSeller = photoOfSeller;
            this.bulkContainerDesc = bulkContainerDesc;
            this.numberOfBulkContainers = numberOfBulkContainers;
            this.weightOfBulkContainers = weightOfBulkContainers;
            this.bulkContainerPhoptos = bulkContainerPhoptos;
            this.licensePlateNumner = licensePlateNumner;
            this.licensePlateIssueState = licensePlateIssueState;
            this.metalArticlesNotRecyclableDesc = metalArticlesNotRecyclableDesc;
            this.weightOfMetalArticlesNotRecyclable = weightOfMetalArticlesNotRecyclable;
            this.recycMaterilasNotSpecialPurchaseArticles = recycMaterilasNotSpecialPurchaseArticles;
            this.recycMaterialsSpecialPurchaseArticles = recycMaterialsSpecialPurchaseArticles;
            this.recycMaterialsSpecialPurchaseArticlePhotos = recycMaterialsSpecialPurchaseArticlePhotos;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ScrapDealerWebServiceSoapClient : System.ServiceModel.ClientBase<ScrapDealerWebServiceSoap>, ScrapDealerWebServiceSoap {
        
        public ScrapDealerWebServiceSoapClient() {
        }
        
        public ScrapDealerWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ScrapDealerWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScrapDealerWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScrapDealerWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateResponse OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerWebServiceSoap.Authenticate(OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateRequest request) {
            return base.Channel.Authenticate(request);
        }

        public string Authenticate(string userName, string password) {
            OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateRequest inValue = new OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateRequest();
            inValue.Body = new OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.password = password;
            OhioDPSPurchaseReporting.ScrapDealerWebService.AuthenticateResponse retVal = ((OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerWebServiceSoap)(this)).Authenticate(inValue);
            return retVal.Body.AuthenticateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionResponse OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerWebServiceSoap.ScrapDealerTransaction(OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionRequest request) {
            return base.Channel.ScrapDealerTransaction(request);
        }

        public int ScrapDealerTransaction(string authToken, string facilityRegNumber, string txnNumber, string firstName, string middleName, string lastName, string suffix, string add1, string add2, string city, string state, string zip, string txnDateTime, byte[] idCardImage, byte[] photoOfSeller, string bulkContainerDesc, string numberOfBulkContainers, string weightOfBulkContainers, OhioDPSPurchaseReporting.ScrapDealerWebService.ArrayOfBase64Binary bulkContainerPhoptos, string licensePlateNumner, string licensePlateIssueState, string metalArticlesNotRecyclableDesc, string weightOfMetalArticlesNotRecyclable, string recycMaterilasNotSpecialPurchaseArticles, string recycMaterialsSpecialPurchaseArticles, OhioDPSPurchaseReporting.ScrapDealerWebService.ArrayOfBase64Binary recycMaterialsSpecialPurchaseArticlePhotos) {
            OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionRequest inValue = new OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionRequest();
            inValue.Body = new OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionRequestBody();
            inValue.Body.authToken = authToken;
            inValue.Body.facilityRegNumber = facilityRegNumber;
            inValue.Body.txnNumber = txnNumber;
            inValue.Body.firstName = firstName;
            inValue.Body.middleName = middleName;
            inValue.Body.lastName = lastName;
            inValue.Body.suffix = suffix;
            inValue.Body.add1 = add1;
            inValue.Body.add2 = add2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.txnDateTime = txnDateTime;
            inValue.Body.idCardImage = idCardImage;
            inValue.Body.photoOfSeller = photoOfSeller;
            inValue.Body.bulkContainerDesc = bulkContainerDesc;
            inValue.Body.numberOfBulkContainers = numberOfBulkContainers;
            inValue.Body.weightOfBulkContainers = weightOfBulkContainers;
            inValue.Body.bulkContainerPhoptos = bulkContainerPhoptos;
            inValue.Body.licensePlateNumner = licensePlateNumner;
            inValue.Body.licensePlateIssueState = licensePlateIssueState;
            inValue.Body.metalArticlesNotRecyclableDesc = metalArticlesNotRecyclableDesc;
            inValue.Body.weightOfMetalArticlesNotRecyclable = weightOfMetalArticlesNotRecyclable;
            inValue.Body.recycMaterilasNotSpecialPurchaseArticles = recycMaterilasNotSpecialPurchaseArticles;
            inValue.Body.recycMaterialsSpecialPurchaseArticles = recycMaterialsSpecialPurchaseArticles;
            inValue.Body.recycMaterialsSpecialPurchaseArticlePhotos = recycMaterialsSpecialPurchaseArticlePhotos;
            OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerTransactionResponse retVal = ((OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerWebServiceSoap)(this)).ScrapDealerTransaction(inValue);
            return retVal.Body.ScrapDealerTransactionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionResponse OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerWebServiceSoap.ValidateScrapDealerTransaction(OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionRequest request) {
            return base.Channel.ValidateScrapDealerTransaction(request);
        }

        public int ValidateScrapDealerTransaction(string authToken, string facilityRegNumber, string txnNumber, string firstName, string middleName, string lastName, string suffix, string add1, string add2, string city, string state, string zip, string txnDateTime, byte[] idCardImage, byte[] photoOfSeller, string bulkContainerDesc, string numberOfBulkContainers, string weightOfBulkContainers, OhioDPSPurchaseReporting.ScrapDealerWebService.ArrayOfBase64Binary bulkContainerPhoptos, string licensePlateNumner, string licensePlateIssueState, string metalArticlesNotRecyclableDesc, string weightOfMetalArticlesNotRecyclable, string recycMaterilasNotSpecialPurchaseArticles, string recycMaterialsSpecialPurchaseArticles, OhioDPSPurchaseReporting.ScrapDealerWebService.ArrayOfBase64Binary recycMaterialsSpecialPurchaseArticlePhotos) {
            OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionRequest inValue = new OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionRequest();
            inValue.Body = new OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionRequestBody();
            inValue.Body.authToken = authToken;
            inValue.Body.facilityRegNumber = facilityRegNumber;
            inValue.Body.txnNumber = txnNumber;
            inValue.Body.firstName = firstName;
            inValue.Body.middleName = middleName;
            inValue.Body.lastName = lastName;
            inValue.Body.suffix = suffix;
            inValue.Body.add1 = add1;
            inValue.Body.add2 = add2;
            inValue.Body.city = city;
            inValue.Body.state = state;
            inValue.Body.zip = zip;
            inValue.Body.txnDateTime = txnDateTime;
            inValue.Body.idCardImage = idCardImage;
            inValue.Body.photoOfSeller = photoOfSeller;
            inValue.Body.bulkContainerDesc = bulkContainerDesc;
            inValue.Body.numberOfBulkContainers = numberOfBulkContainers;
            inValue.Body.weightOfBulkContainers = weightOfBulkContainers;
            inValue.Body.bulkContainerPhoptos = bulkContainerPhoptos;
            inValue.Body.licensePlateNumner = licensePlateNumner;
            inValue.Body.licensePlateIssueState = licensePlateIssueState;
            inValue.Body.metalArticlesNotRecyclableDesc = metalArticlesNotRecyclableDesc;
            inValue.Body.weightOfMetalArticlesNotRecyclable = weightOfMetalArticlesNotRecyclable;
            inValue.Body.recycMaterilasNotSpecialPurchaseArticles = recycMaterilasNotSpecialPurchaseArticles;
            inValue.Body.recycMaterialsSpecialPurchaseArticles = recycMaterialsSpecialPurchaseArticles;
            inValue.Body.recycMaterialsSpecialPurchaseArticlePhotos = recycMaterialsSpecialPurchaseArticlePhotos;
            OhioDPSPurchaseReporting.ScrapDealerWebService.ValidateScrapDealerTransactionResponse retVal = ((OhioDPSPurchaseReporting.ScrapDealerWebService.ScrapDealerWebServiceSoap)(this)).ValidateScrapDealerTransaction(inValue);
            return retVal.Body.ValidateScrapDealerTransactionResult;
        }
    }
}

#pragma warning restore 1591
