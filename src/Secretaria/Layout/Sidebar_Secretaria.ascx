<%@ Control Language="C#" Inherits="PROJETO.Sidebar_Secretaria" %>
<nav>
	<a runat="server" href="~/Secretaria/Paginas/HomeSecretaria.aspx">Início</a> |
	<a runat="server" href="~/Secretaria/Paginas/Mensagem.aspx">Mensagem</a> |
	<a runat="server" href="~/Secretaria/Paginas/PageRelSecretaria.aspx">Relatórios</a>
</nav>
