<%@ Application Inherits="Hotel_Reservation_System.MvcApplication" Language="C#" %>
