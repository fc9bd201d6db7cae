<%@ Page Language="C#" MasterPageFile="~/Site2.Master" %>
