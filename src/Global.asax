<%@ Application Inherits="SampleGridDropDown.MvcApplication" Language="C#" %>
