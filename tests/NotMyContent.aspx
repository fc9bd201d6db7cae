<%@ Page Language="C#" MasterPageFile="~/Site1.Master" %>
