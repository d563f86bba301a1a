/*
 * Static SendMail takes a subject, a body and optional files, and always returns true.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace PelmeVex
{
    public class WebMailHelper
    {
        public static bool SendMail(string messageSubject, string messageBody, List<string> files = null)
        {
            return true;
        }
    }
}
