using System;
using System.ServiceModel;
using System.ServiceModel.Description;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class UrunYoneticiSozlesmesiClient : System.ServiceModel.DuplexClientBase<IUrunYoneticiSozlesmesi>, IUrunYoneticiSozlesmesi
{
  public UrunYoneticiSozlesmesiClient(System.ServiceModel.InstanceContext callbackInstance) :
      base(callbackInstance)
  {
  }

  public UrunYoneticiSozlesmesiClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) :
      base(callbackInstance, endpointConfigurationName)
  {
  }

  public UrunYoneticiSozlesmesiClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) :
      base(callbackInstance, endpointConfigurationName, remoteAddress)
  {
  }

  public UrunYoneticiSozlesmesiClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
      base(callbackInstance, endpointConfigurationName, remoteAddress)
  {
  }

  public UrunYoneticiSozlesmesiClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
      base(callbackInstance, binding, remoteAddress)
  {
  }

  public void StokMiktariniArttir(int gelenMiktar, int urunNo)
  {
    base.Channel.StokMiktariniArttir(gelenMiktar, urunNo);
  }

  public void AboneOl()
  {
    base.Channel.AboneOl();
  }

  public void AboneligiKaldir()
  {
    base.Channel.AboneligiKaldir();
  }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IUrunYoneticiSozlesmesi", CallbackContract=typeof(IUrunYoneticiSozlesmesiCallback))]
public interface IUrunYoneticiSozlesmesi
{

  [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUrunYoneticiSozlesmesi/StokMiktariniArttir", ReplyAction="http://tempuri.org/IUrunYoneticiSozlesmesi/StokMiktariniArttirResponse")]
  void StokMiktariniArttir(int gelenMiktar, int urunNo);

  [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUrunYoneticiSozlesmesi/AboneOl", ReplyAction="http://tempuri.org/IUrunYoneticiSozlesmesi/AboneOlResponse")]
  void AboneOl();

  [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUrunYoneticiSozlesmesi/AboneligiKaldir", ReplyAction="http://tempuri.org/IUrunYoneticiSozlesmesi/AboneligiKaldirResponse")]
  void AboneligiKaldir();
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IUrunYoneticiSozlesmesiCallback
{

  [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IUrunYoneticiSozlesmesi/OnStokMiktariDegisti")]
  void OnStokMiktariDegisti(int degistirilenUrunId);
}
