namespace garnelio.VALLAVO {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VALLAVO.ServiceSoap")]
    public interface ServiceSoap {
        
        // CODEGEN: 正在生成消息协定，因为操作 DelZhongzi 没有返回类型为 System.Void 的 RPC 封送处理。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelZhongzi", ReplyAction="*")]
        garnelio.VALLAVO.DelZhongziResponse DelZhongzi(garnelio.VALLAVO.DelZhongziRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作 AddZhongzi 没有返回类型为 System.Void 的 RPC 封送处理。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddZhongzi", ReplyAction="*")]
        garnelio.VALLAVO.AddZhongziResponse AddZhongzi(garnelio.VALLAVO.AddZhongziRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作 EditZhongzi 没有返回类型为 System.Void 的 RPC 封送处理。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditZhongzi", ReplyAction="*")]
        garnelio.VALLAVO.EditZhongziResponse EditZhongzi(garnelio.VALLAVO.EditZhongziRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDownCount", ReplyAction="*")]
        void AddDownCount(int id);
        
        // CODEGEN: 正在生成消息协定，因为操作 GetUpdateList 没有返回类型为 System.Void 的 RPC 封送处理。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUpdateList", ReplyAction="*")]
        garnelio.VALLAVO.GetUpdateListResponse GetUpdateList(garnelio.VALLAVO.GetUpdateListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作 GetZhongziURL 没有返回类型为 System.Void 的 RPC 封送处理。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetZhongziURL", ReplyAction="*")]
        garnelio.VALLAVO.GetZhongziURLResponse GetZhongziURL(garnelio.VALLAVO.GetZhongziURLRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作 GetList 没有返回类型为 System.Void 的 RPC 封送处理。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetList", ReplyAction="*")]
        garnelio.VALLAVO.GetListResponse GetList(garnelio.VALLAVO.GetListRequest request);
    }
}
