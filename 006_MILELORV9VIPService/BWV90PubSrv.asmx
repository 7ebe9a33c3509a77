<%@ WebService Language="C#" CodeBehind="src/BWV90PubSrv.cs" Class="MILELOR.V9VIP.Service.BWV90PubSrv" %>
