<%@ Page Language="C#" Inherits="PROJETO.DataPages.PageRelSecretaria" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<meta charset="utf-8" />
	<title>Relatórios da Secretaria</title>
	<script src="../Layout/Secretaria.js"></script>
</head>
<body>
	<form id="Form1" runat="server">
		<uc:Header ID="gvLayoutHeader" runat="server" />
		<div id="LayoutContainer1" runat="server">
			<uc:Sidebar ID="gvLayoutSidebar" runat="server" />
			<telerik:RadAjaxPanel ID="MainAjaxPanel" runat="server">
				<h2><telerik:RadLabel ID="Label5" runat="server" Text="Relatórios da Secretaria" /></h2>
				<div id="Div1" runat="server"><%= Server.HtmlEncode(nomeField) %></div>
			</telerik:RadAjaxPanel>
		</div>
	</form>
</body>
</html>
