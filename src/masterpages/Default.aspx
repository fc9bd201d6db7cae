<%@ Page Language="C#" MasterPageFile="~/Site1.Master" Inherits="MasterPages.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="Label1" runat="server" />
</asp:Content>
