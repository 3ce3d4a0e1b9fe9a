<%@ Page Language="C#" AutoEventWireup="true" Inherits="PdaWebService.WebDecryptQuery" %>
<!DOCTYPE html>
<html>
<head>
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>防伪查询</title>
</head>
<body>
    <form id="form1" runat="server">
        <div id="divInputCode" runat="server">
            请输入防伪码：<asp:TextBox ID="txtCode" runat="server" />
            <asp:Button ID="btnOK" runat="server" Text="查询" OnClick="btnOK_Click" />
        </div>
        <div id="divMessage" runat="server" visible="false"></div>
        <div id="divGo" runat="server" visible="false">
            <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">返回</asp:LinkButton>
        </div>
    </form>
</body>
</html>
