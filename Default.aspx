<%@ Page Language="C#" %>Welcome to the site.
