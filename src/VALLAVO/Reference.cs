namespace garnelio.VALLAVO {
    
    // 服务引用的数据协定与消息协定（svcutil 生成的形式，只保留用到的成员）
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZhongziClass", Namespace="http://tempuri.org/")]
    public partial class ZhongziClass : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string title { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string ztype { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string zCont { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string psd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string hash { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int downCount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZhongziListClass", Namespace="http://tempuri.org/")]
    public partial class ZhongziListClass : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public garnelio.VALLAVO.ZhongziClass[] zlist { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int count { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DelZhongziRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DelZhongzi", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.DelZhongziRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DelZhongziRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string apiKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int id;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DelZhongziResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DelZhongziResponse", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.DelZhongziResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DelZhongziResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string DelZhongziResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddZhongziRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddZhongzi", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.AddZhongziRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddZhongziRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string apiKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string title;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int ztype;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string zCont;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public byte[] zCont2;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string geshi;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string psd;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddZhongziResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddZhongziResponse", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.AddZhongziResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddZhongziResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string AddZhongziResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EditZhongziRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EditZhongzi", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.EditZhongziRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class EditZhongziRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string apiKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int id;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string title;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int ztype;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string zCont;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool editFile;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public byte[] zCont2;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string geshi;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string psd;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EditZhongziResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EditZhongziResponse", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.EditZhongziResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class EditZhongziResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string EditZhongziResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUpdateListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateList", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.GetUpdateListRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUpdateListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int lastID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUpdateListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUpdateListResponse", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.GetUpdateListResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUpdateListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public garnelio.VALLAVO.ZhongziClass[] GetUpdateListResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetZhongziURLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetZhongziURL", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.GetZhongziURLRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetZhongziURLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string hash;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetZhongziURLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetZhongziURLResponse", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.GetZhongziURLResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetZhongziURLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string GetZhongziURLResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetList", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.GetListRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string keyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int page;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="http://tempuri.org/", Order=0)]
        public garnelio.VALLAVO.GetListResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public garnelio.VALLAVO.ZhongziListClass GetListResult;
    }
}
