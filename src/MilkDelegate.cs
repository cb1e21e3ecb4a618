using System;

namespace Programmatore_ZalreTec
{
    /// <summary>
    /// Delegate Void senza parametri.
    /// </summary>
    public delegate void DelegateVoidParameter();
    /// <summary>
    /// Delegate Void con parametri booleano.
    /// </summary>
    public delegate void DelegateBoolParameter(bool bParam);
    /// <summary>
    /// Delegate Void con parametri intero.
    /// </summary>
    public delegate void DelegateIntParameter(int iParam);
    /// <summary>
    /// Delegate Void con parametri string.
    /// </summary>
    public delegate void DelegateStringParameter(string strParam);
    /// <summary>
    /// Delegate Void con parametri di programmazione.
    /// </summary>
    public delegate void DelegateProgrammingParameter(DataProgramming dp);
    /// <summary>
    /// Delegate per la gestione degli eventi.
    /// </summary>
    public delegate void ProgEventHandler(object sender, ProgEventArgs e);
}
