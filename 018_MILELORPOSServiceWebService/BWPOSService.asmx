<%@ WebService Language="C#" Class="MILELOR.POSService.WebService.BWPOSService" %>
