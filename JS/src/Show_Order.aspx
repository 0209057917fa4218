<%@ Page Language="C#" AutoEventWireup="true" Inherits="JS.Show_Order" %>
