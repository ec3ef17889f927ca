<%@ Page Language="C#" Inherits="PROJETO.DataPages.MensagemPage" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<meta charset="utf-8" />
	<title>Mensagem</title>
	<script src="../Layout/Secretaria.js"></script>
	<script>function sweetAlert_SweetAlert1() { alert("Mensagem salva com sucesso!"); }</script>
</head>
<body>
	<form id="Form1" runat="server">
		<uc:Header ID="gvLayoutHeader" runat="server" />
		<div id="LayoutContainer1" runat="server">
			<uc:Sidebar ID="gvLayoutSidebar" runat="server" />
			<telerik:RadAjaxPanel ID="MainAjaxPanel" runat="server">
				<h2><telerik:RadLabel ID="Label20" runat="server" Text="Mensagem" /></h2>
				<telerik:RadButton ID="Button21" runat="server" Text="Salvar" CommandName="SaveRecord" />
				<telerik:RadButton ID="Button22" runat="server" Text="Excluir" CommandName="RemoveRecord" />
				<div id="Div2" runat="server">
					<p><telerik:RadLabel ID="Label4" runat="server" Text="Título" /> <telerik:RadTextBox ID="TxtNome" runat="server" /></p>
					<p><telerik:RadLabel ID="Label46" runat="server" Text="Autor" /> <telerik:RadTextBox ID="RadTextBox23" runat="server" /></p>
					<p><telerik:RadLabel ID="Label18" runat="server" Text="Data" /> <telerik:RadDatePicker ID="DatePicker1" runat="server" /></p>
					<p><telerik:RadLabel ID="Label47" runat="server" Text="Distrito" />
						<telerik:RadComboBox ID="CBDistrito" runat="server" OnItemsRequested="___CBDistrito_OnItemsRequested" />
						<telerik:RadCheckBox ID="RadCheckBox1" runat="server" Text="Informar o distrito" AutoPostBack="true" /></p>
					<p><telerik:RadLabel ID="Label21" runat="server" Text="Mensagem" /><br /><cc:GEditor ID="GEditor1" runat="server" Rows="10" Columns="80" /></p>
					<p><telerik:RadLabel ID="Label45" runat="server" Text="Observação" /> <telerik:RadTextBox ID="RadTextBox22" runat="server" /></p>
					<telerik:RadLabel ID="labError" runat="server" ForeColor="Red" />
				</div>
			</telerik:RadAjaxPanel>
		</div>
	</form>
</body>
</html>
