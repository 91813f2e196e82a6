/*
 * Declares the callback signatures used to report card changes, reader status changes and caught
 * exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

namespace com.sylavel.DesfireWrapper.Card {
    public delegate void CardChangeHandler(Card card);

    public delegate void CardExceptionHandler(Exception e);

    public delegate void CardReaderChangeHandler(string reader, string status, string atr);
}
