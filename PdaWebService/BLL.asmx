<%@ WebService Language="C#" Class="PdaWebService.BLL" %>
