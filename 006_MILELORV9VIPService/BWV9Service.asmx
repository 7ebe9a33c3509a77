<%@ WebService Language="C#" CodeBehind="src/BWV9Service.asmx.cs" Class="MILELOR.V9VIP.Service.BWV9Service" %>
