<%@ Control Language="C#" Inherits="PROJETO.Header_Secretaria" %>
<header><h1>Secretaria da Igreja</h1></header>
