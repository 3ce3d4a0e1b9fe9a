<%@ WebService Language="C#" Class="PdaWebService.Service" %>
