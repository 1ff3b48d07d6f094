using System.Runtime.InteropServices;

namespace AxWebPDFLib
{
  /// <summary>
  ///    Event arguments for <see cref="AxWebPDFLib.AxWebPDFCtrl.OnNetFileSaved"/>.
  /// </summary>
  public class _IWebPDFCtrlEvents_OnNetFileSavedEvent
  {
    /// <summary>
    /// The text is stored exactly as the control delivered it. Nothing in this class parses or
    /// checks it.
    /// </summary>
    public string lpszResp;
    public _IWebPDFCtrlEvents_OnNetFileSavedEvent(string lpszResp)
    {
      this.lpszResp = lpszResp;
    }
  }

  /// <summary>
  ///    Event arguments for <see cref="AxWebPDFLib.AxWebPDFCtrl.OnFileOpened"/>.
  /// </summary>
  public class _IWebPDFCtrlEvents_OnFileOpenedEvent
  {
    /// <summary>
    /// These are public mutable fields, and every handler in one invocation list gets the same
    /// instance. If a handler writes to bSuccess, the handlers after it see the new value.
    /// </summary>
    public bool bSuccess;
    public _IWebPDFCtrlEvents_OnFileOpenedEvent(bool bSuccess)
    {
      this.bSuccess = bSuccess;
    }
  }

  /// <summary>
  ///    Event arguments for <see cref="AxWebPDFLib.AxWebPDFCtrl.OnInsertResult"/>.
  /// </summary>
  public class _IWebPDFCtrlEvents_OnInsertResultEvent
  {
    /// <summary>
    /// lErr and lpszErrMsg come from the same callback. This class does not relate the code to the
    /// message and does not treat any value as success.
    /// </summary>
    public int lErr;
    public string lpszErrMsg;
    public _IWebPDFCtrlEvents_OnInsertResultEvent(int lErr, string lpszErrMsg)
    {
      this.lErr = lErr;
      this.lpszErrMsg = lpszErrMsg;
    }
  }

  /// <summary>
  ///    Event arguments for <see cref="AxWebPDFLib.AxWebPDFCtrl.OnSealDeleted"/>.
  /// </summary>
  public class _IWebPDFCtrlEvents_OnSealDeletedEvent
  {
    public bool bSuccess;
    public _IWebPDFCtrlEvents_OnSealDeletedEvent(bool bSuccess)
    {
      this.bSuccess = bSuccess;
    }
  }

  /// <summary>
  ///    Event arguments for <see cref="AxWebPDFLib.AxWebPDFCtrl.OnSaveNetFileError"/>.
  /// </summary>
  public class _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent
  {
    public int lErr;
    public string lpszErrMsg;
    public _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent(int lErr, string lpszErrMsg)
    {
      this.lErr = lErr;
      this.lpszErrMsg = lpszErrMsg;
    }
  }

  /// <summary>
  ///    Event arguments for <see cref="AxWebPDFLib.AxWebPDFCtrl.OnHandSignCompleted"/>.
  /// </summary>
  public class _IWebPDFCtrlEvents_OnHandSignCompletedEvent
  {
    public bool bSuccess;
    public _IWebPDFCtrlEvents_OnHandSignCompletedEvent(bool bSuccess)
    {
      this.bSuccess = bSuccess;
    }
  }

  /// <summary>
  ///    Handles <see cref="AxWebPDFLib.AxWebPDFCtrl"/> events and
  ///    re-raises them.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxWebPDFCtrlEventMulticaster : WebPDFLib._IWebPDFCtrlEvents
  {
    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface for this object, so the control
    /// can reach it only through _IWebPDFCtrlEvents. The parent is fixed at construction, and every
    /// callback is re-raised on that parent.
    /// </summary>
    AxWebPDFCtrl parent;

    public AxWebPDFCtrlEventMulticaster(AxWebPDFCtrl parent)
    {
      this.parent = parent;
    }

    public virtual void OnSaveNetFileError(int lErr, string lpszErrMsg)
    {
      // A fresh args object is built for each callback, so a handler that keeps e is not affected
      // by later events.
      _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent e = new _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent(lErr, lpszErrMsg);
      // The parent, not this multicaster, is passed as sender, so handlers always see the
      // AxWebPDFCtrl that owns the connection.
      parent.RaiseOnOnSaveNetFileError(parent, e);
    }

    public virtual void OnNetFileSaved(string lpszResp)
    {
      _IWebPDFCtrlEvents_OnNetFileSavedEvent e = new _IWebPDFCtrlEvents_OnNetFileSavedEvent(lpszResp);
      parent.RaiseOnOnNetFileSaved(parent, e);
    }

    public virtual void OnFileOpened(bool bSuccess)
    {
      _IWebPDFCtrlEvents_OnFileOpenedEvent e = new _IWebPDFCtrlEvents_OnFileOpenedEvent(bSuccess);
      parent.RaiseOnOnFileOpened(parent, e);
    }

    public virtual void OnInsertResult(int lErr, string lpszErrMsg)
    {
      _IWebPDFCtrlEvents_OnInsertResultEvent e = new _IWebPDFCtrlEvents_OnInsertResultEvent(lErr, lpszErrMsg);
      parent.RaiseOnOnInsertResult(parent, e);
    }

    public virtual void OnSealDeleted(bool bSuccess)
    {
      _IWebPDFCtrlEvents_OnSealDeletedEvent e = new _IWebPDFCtrlEvents_OnSealDeletedEvent(bSuccess);
      parent.RaiseOnOnSealDeleted(parent, e);
    }

    public virtual void OnHandSignCompleted(bool bSuccess)
    {
      _IWebPDFCtrlEvents_OnHandSignCompletedEvent e = new _IWebPDFCtrlEvents_OnHandSignCompletedEvent(bSuccess);
      parent.RaiseOnOnHandSignCompleted(parent, e);
    }
  }

  /// <summary>
  ///    Represents the method that will handle the <see cref="AxWebPDFLib.AxWebPDFCtrl.OnNetFileSaved"/> event.
  /// </summary>
  public delegate void _IWebPDFCtrlEvents_OnNetFileSavedEventHandler(object sender, _IWebPDFCtrlEvents_OnNetFileSavedEvent e);

  /// <summary>
  ///    Represents the method that will handle the <see cref="AxWebPDFLib.AxWebPDFCtrl.OnFileOpened"/> event.
  /// </summary>
  public delegate void _IWebPDFCtrlEvents_OnFileOpenedEventHandler(object sender, _IWebPDFCtrlEvents_OnFileOpenedEvent e);

  /// <summary>
  ///    Represents the method that will handle the <see cref="AxWebPDFLib.AxWebPDFCtrl.OnInsertResult"/> event.
  /// </summary>
  public delegate void _IWebPDFCtrlEvents_OnInsertResultEventHandler(object sender, _IWebPDFCtrlEvents_OnInsertResultEvent e);

  /// <summary>
  ///    Represents the method that will handle the <see cref="AxWebPDFLib.AxWebPDFCtrl.OnSealDeleted"/> event.
  /// </summary>
  public delegate void _IWebPDFCtrlEvents_OnSealDeletedEventHandler(object sender, _IWebPDFCtrlEvents_OnSealDeletedEvent e);

  /// <summary>
  ///    Represents the method that will handle the <see cref="AxWebPDFLib.AxWebPDFCtrl.OnSaveNetFileError"/> event.
  /// </summary>
  public delegate void _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler(object sender, _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent e);

  /// <summary>
  ///    Represents the method that will handle the <see cref="AxWebPDFLib.AxWebPDFCtrl.OnHandSignCompleted"/> event.
  /// </summary>
  public delegate void _IWebPDFCtrlEvents_OnHandSignCompletedEventHandler(object sender, _IWebPDFCtrlEvents_OnHandSignCompletedEvent e);
}
