<%@ Page Language="C#" MasterPageFile="~/Site2.Master" Inherits="MasterPages.WebForm1" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Label ID="Label1" runat="server" />
</asp:Content>
