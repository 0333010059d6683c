/*
 * Holds process-wide values as static fields, one per sealed class. No field has an initializer,
 * so each starts null and keeps whatever was last assigned. Every thread shares the same values,
 * and nothing here locks access to them.
 */
namespace App {
  internal sealed class ItemStore {
    /// <summary>
    /// Starts null rather than empty, so the dictionary must be created before any lookup or
    /// insert.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<string, object> Items;
  }
  internal sealed class MessageHook {
    internal static System.Action<string> OnMessage;
  }
  internal sealed class ErrorState {
    internal static System.Exception LastError;
  }
  internal sealed class JsonSettings {
    internal static Jil.Options SerializerOptions;
  }
  internal sealed class RecordState {
    internal static WebLis.SubRec Record;
  }
  internal sealed class ValueState {
    internal static object Value;
  }
  internal sealed class InstanceLock {
    internal static System.Threading.Mutex SingleInstanceMutex;
  }
  internal sealed class StatusState {
    internal static StatusPanel Panel;
  }
  internal sealed class CompletionHook {
    /// <summary>
    /// Invoking it while it is still null throws.
    /// </summary>
    internal static System.Action OnComplete;
  }
  internal sealed class HostAssembly {
    internal static System.Reflection.Assembly Host;
  }
  internal sealed class IconStore {
    internal static System.Drawing.Image Icon;
  }
  internal sealed class TypeState {
    internal static System.Type TargetType;
  }
  internal sealed class BufferStore {
    internal static byte[] Buffer;
  }
}
