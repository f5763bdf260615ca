<%@ Page Language="C#" AutoEventWireup="true" Inherits="AlneDex.Services.Archive.RetrieveFile" %>
