<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Secretaria</title></head>
<body>
	<uc:Header runat="server" />
	<uc:Sidebar runat="server" />
	<form method="get" action="Mensagem.aspx">
		<label>Data <input name="ParamMensagem" placeholder="dd/mm/aaaa" /></label>
		<label>Distrito <input name="ParamDistrito" /></label>
		<button>Abrir mensagem</button>
	</form>
</body>
</html>
