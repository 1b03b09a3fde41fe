/*
 * Presents a Java object of the registered class to .NET as a managed class, so the app can
 * create, read, change, copy and parcel it. There are three ways to build one: from an SDK record
 * through the internal constructor, from a Parcel, or from all eighteen field values. Each
 * property and method calls the matching Java method without virtual dispatch, through the single
 * static _members table, by an id of the form "name.signature". The eighteen-value constructor and
 * Copy build their argument arrays the same way, with NewStrings, FillArguments and
 * DeleteLocalRefs. Every call frees its JNI local references in a finally block, and GC.KeepAlive
 * keeps managed arguments alive until the native call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android {

[Register ("tv/dorlevik/sdk/connect/StreamingContent", DoNotGenerateAcw = true)]
public sealed class StreamingContent : Java.Lang.Object, IParcelable {
		/// <summary>
		/// Maps the SDK's own enum to the Java enum wrapper. Invalid, and any value not listed,
		/// fall through to StreamingContentType.Invalid, so an unknown type never throws.
		/// </summary>
		private static StreamingContentType
			Convert (EvvoRix.StreamingContentType type)
		{
		switch (type) {
		case EvvoRix.StreamingContentType.Folder:
			return StreamingContentType.Folder;
		case EvvoRix.StreamingContentType.Video:
			return StreamingContentType.Video;
		case EvvoRix.StreamingContentType.Invalid:
		default:
			return StreamingContentType.Invalid;
		}
	}
	
	/// <summary>
	/// Hands the record's values, field by field, to the eighteen-value constructor, which creates
	/// the Java object with all of them, since the Java class has no constructor without arguments.
	/// </summary>
	internal StreamingContent (EvvoRix.StreamingContent content)
		: this (Convert (content.Type), content.Name, content.Title, content.Overview, content.Duration,
			// A missing air date becomes a null Instant rather than a default date, and HandleOf later
			// passes it as a zero handle.
			content.AirDate.HasValue ? content.AirDate.Value.ToJavaInstant () : null,
			content.SmallThumbnailUrl, content.LargeThumbnailUrl, content.ItemId, content.Series, content.Season, content.Episode,
			content.ReleaseYear, content.ContentRating, content.WatchNowUrl, content.TmdbId, content.TmdbSeriesId,
			// ToArray copies the path, so the constructor converts a copy and not the record's own
			// collection.
			content.Path.ToArray ())
	{
	}

	/// <summary>
	/// Lists the eighteen parameters in Java order: the type, three strings, a long (J) for
	/// duration, an Instant, eleven more strings, and a List. That makes 1+3+1+1+11+1 = 18, which
	/// matches the stackalloc of 18 slots and the layout FillArguments builds.
	/// </summary>
	const string ArgumentsSignature = "(Ltv/dorlevik/sdk/connect/StreamingContentType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/time/Instant;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)";
	/// <summary>
	/// The constructor and Copy share one argument list and differ only in return type: V (void)
	/// here, the class itself for copy. Changing a parameter in one place therefore changes both.
	/// </summary>
	const string ConstructorSignature = ArgumentsSignature + "V";
	const string CopySignature = ArgumentsSignature + "Ltv/dorlevik/sdk/connect/StreamingContent;";

	/// <summary>
	/// Gives the raw JNI class handle, read from the shared _members table.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Makes base-class calls resolve their method ids through this class's own member table.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when an existing Java reference is wrapped. transfer says whether this wrapper now owns
	/// the reference or must leave it alone.
	/// </summary>
	internal StreamingContent (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	public unsafe StreamingContent (Parcel p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means this peer already has a Java instance, so a second one must not
		// be created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (HandleOf (p0));
			// StartCreateInstance allocates the Java object. SetHandle then binds it to this
			// wrapper and takes ownership of the local reference. FinishCreateInstance runs the
			// Java constructor on that handle, so it must come last.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, args);
		} finally {
			// Only the parcel's raw handle was passed, so the managed wrapper is kept reachable
			// until the Java constructor returns.
			GC.KeepAlive (p0);
		}
	}

	[Register (".ctor", ConstructorSignature, "")]
	public unsafe StreamingContent (StreamingContentType p0, string p1, string p2, string p3, long p4, Java.Time.Instant p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, IList<string> p17)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// Keeps the Java order: name, title and overview first, then the eleven strings that
		// follow the Instant. FillArguments puts the first three in slots 1–3 and the rest in
		// slots 6–16.
		IntPtr[] strings = NewStrings (p1, p2, p3, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16);
		// Turns the managed list into a local java.util.List reference, which is deleted in the
		// finally block.
		IntPtr nativePath = JavaList<string>.ToLocalJniHandle (p17);
		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [18];
			FillArguments (args, p0, strings, p4, p5, nativePath);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (ConstructorSignature, GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (ConstructorSignature, this, args);
		} finally {
			// Frees every local reference whether or not the Java constructor throws, because JNI
			// local references fill a limited per-thread table.
			DeleteLocalRefs (strings);
			JNIEnv.DeleteLocalRef (nativePath);
			GC.KeepAlive (p0);
			GC.KeepAlive (p5);
			GC.KeepAlive (p17);
		}
	}

	/// <summary>
	/// Like every object property here, the getter wraps the returned reference and takes ownership
	/// of it, and the setter passes the value's handle. A null value is passed as a zero handle.
	/// </summary>
	public Java.Time.Instant AirDate {
		[Register ("getAirDate", "()Ljava/time/Instant;", "")]
		get { return InvokeObject<Java.Time.Instant> ("getAirDate.()Ljava/time/Instant;"); }
		[Register ("setAirDate", "(Ljava/time/Instant;)V", "")]
		set { SetObject ("setAirDate.(Ljava/time/Instant;)V", value); }
	}

	public string ContentRating {
		[Register ("getContentRating", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getContentRating.()Ljava/lang/String;"); }
		[Register ("setContentRating", "(Ljava/lang/String;)V", "")]
		set { SetString ("setContentRating.(Ljava/lang/String;)V", value); }
	}

	/// <summary>
	/// A long is passed directly as the J argument, so there is no reference to create or free.
	/// </summary>
	public unsafe long Duration {
		[Register ("getDuration", "()J", "")]
		get { return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getDuration.()J", this, null); }
		[Register ("setDuration", "(J)V", "")]
		set {
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDuration.(J)V", this, args);
		}
	}

	public string Episode {
		[Register ("getEpisode", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getEpisode.()Ljava/lang/String;"); }
		[Register ("setEpisode", "(Ljava/lang/String;)V", "")]
		set { SetString ("setEpisode.(Ljava/lang/String;)V", value); }
	}

	public string ItemID {
		[Register ("getItemID", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getItemID.()Ljava/lang/String;"); }
		[Register ("setItemID", "(Ljava/lang/String;)V", "")]
		set { SetString ("setItemID.(Ljava/lang/String;)V", value); }
	}

	public string LargeThumbnailUrl {
		[Register ("getLargeThumbnailUrl", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getLargeThumbnailUrl.()Ljava/lang/String;"); }
		[Register ("setLargeThumbnailUrl", "(Ljava/lang/String;)V", "")]
		set { SetString ("setLargeThumbnailUrl.(Ljava/lang/String;)V", value); }
	}

	public string Name {
		[Register ("getName", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getName.()Ljava/lang/String;"); }
		[Register ("setName", "(Ljava/lang/String;)V", "")]
		set { SetString ("setName.(Ljava/lang/String;)V", value); }
	}

	public string Overview {
		[Register ("getOverview", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getOverview.()Ljava/lang/String;"); }
		[Register ("setOverview", "(Ljava/lang/String;)V", "")]
		set { SetString ("setOverview.(Ljava/lang/String;)V", value); }
	}

	/// <summary>
	/// The getter returns a JavaList that owns the returned local reference. The setter converts
	/// the value into a temporary Java list reference, which is deleted once setPath returns.
	/// </summary>
	public unsafe IList<string> Path {
		[Register ("getPath", "()Ljava/util/List;", "")]
		get { return InvokeList ("getPath.()Ljava/util/List;"); }
		[Register ("setPath", "(Ljava/util/List;)V", "")]
		set {
			IntPtr nativeValue = JavaList<string>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPath.(Ljava/util/List;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
				GC.KeepAlive (value);
			}
		}
	}

	public string ReleaseYear {
		[Register ("getReleaseYear", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getReleaseYear.()Ljava/lang/String;"); }
		[Register ("setReleaseYear", "(Ljava/lang/String;)V", "")]
		set { SetString ("setReleaseYear.(Ljava/lang/String;)V", value); }
	}

	public string Season {
		[Register ("getSeason", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getSeason.()Ljava/lang/String;"); }
		[Register ("setSeason", "(Ljava/lang/String;)V", "")]
		set { SetString ("setSeason.(Ljava/lang/String;)V", value); }
	}

	public string Series {
		[Register ("getSeries", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getSeries.()Ljava/lang/String;"); }
		[Register ("setSeries", "(Ljava/lang/String;)V", "")]
		set { SetString ("setSeries.(Ljava/lang/String;)V", value); }
	}

	public string SmallThumbnailUrl {
		[Register ("getSmallThumbnailUrl", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getSmallThumbnailUrl.()Ljava/lang/String;"); }
		[Register ("setSmallThumbnailUrl", "(Ljava/lang/String;)V", "")]
		set { SetString ("setSmallThumbnailUrl.(Ljava/lang/String;)V", value); }
	}

	public string Title {
		[Register ("getTitle", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getTitle.()Ljava/lang/String;"); }
		[Register ("setTitle", "(Ljava/lang/String;)V", "")]
		set { SetString ("setTitle.(Ljava/lang/String;)V", value); }
	}

	public string TmdbID {
		[Register ("getTmdbID", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getTmdbID.()Ljava/lang/String;"); }
		[Register ("setTmdbID", "(Ljava/lang/String;)V", "")]
		set { SetString ("setTmdbID.(Ljava/lang/String;)V", value); }
	}

	public string TmdbSeriesID {
		[Register ("getTmdbSeriesID", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getTmdbSeriesID.()Ljava/lang/String;"); }
		[Register ("setTmdbSeriesID", "(Ljava/lang/String;)V", "")]
		set { SetString ("setTmdbSeriesID.(Ljava/lang/String;)V", value); }
	}

	/// <summary>
	/// The type is a Java enum object and not a managed enum, so it is passed and returned as an
	/// object handle.
	/// </summary>
	public StreamingContentType Type {
		[Register ("getType", "()Ltv/dorlevik/sdk/connect/StreamingContentType;", "")]
		get { return InvokeObject<StreamingContentType> ("getType.()Ltv/dorlevik/sdk/connect/StreamingContentType;"); }
		[Register ("setType", "(Ltv/dorlevik/sdk/connect/StreamingContentType;)V", "")]
		set { SetObject ("setType.(Ltv/dorlevik/sdk/connect/StreamingContentType;)V", value); }
	}

	public string WatchNowUrl {
		[Register ("getWatchNowUrl", "()Ljava/lang/String;", "")]
		get { return InvokeString ("getWatchNowUrl.()Ljava/lang/String;"); }
		[Register ("setWatchNowUrl", "(Ljava/lang/String;)V", "")]
		set { SetString ("setWatchNowUrl.(Ljava/lang/String;)V", value); }
	}

	/// <summary>
	/// Each componentN returns the Nth value in ArgumentsSignature order. For example, component5
	/// returns the J duration, component6 the Instant, and component18 the List path.
	/// </summary>
	[Register ("component1", "()Ltv/dorlevik/sdk/connect/StreamingContentType;", "")]
	public StreamingContentType Component1 ()
	{
		return InvokeObject<StreamingContentType> ("component1.()Ltv/dorlevik/sdk/connect/StreamingContentType;");
	}

	[Register ("component10", "()Ljava/lang/String;", "")]
	public string Component10 ()
	{
		return InvokeString ("component10.()Ljava/lang/String;");
	}

	[Register ("component11", "()Ljava/lang/String;", "")]
	public string Component11 ()
	{
		return InvokeString ("component11.()Ljava/lang/String;");
	}

	[Register ("component12", "()Ljava/lang/String;", "")]
	public string Component12 ()
	{
		return InvokeString ("component12.()Ljava/lang/String;");
	}

	[Register ("component13", "()Ljava/lang/String;", "")]
	public string Component13 ()
	{
		return InvokeString ("component13.()Ljava/lang/String;");
	}

	[Register ("component14", "()Ljava/lang/String;", "")]
	public string Component14 ()
	{
		return InvokeString ("component14.()Ljava/lang/String;");
	}

	[Register ("component15", "()Ljava/lang/String;", "")]
	public string Component15 ()
	{
		return InvokeString ("component15.()Ljava/lang/String;");
	}

	[Register ("component16", "()Ljava/lang/String;", "")]
	public string Component16 ()
	{
		return InvokeString ("component16.()Ljava/lang/String;");
	}

	[Register ("component17", "()Ljava/lang/String;", "")]
	public string Component17 ()
	{
		return InvokeString ("component17.()Ljava/lang/String;");
	}

	[Register ("component18", "()Ljava/util/List;", "")]
	public IList<string> Component18 ()
	{
		return InvokeList ("component18.()Ljava/util/List;");
	}

	[Register ("component2", "()Ljava/lang/String;", "")]
	public string Component2 ()
	{
		return InvokeString ("component2.()Ljava/lang/String;");
	}

	[Register ("component3", "()Ljava/lang/String;", "")]
	public string Component3 ()
	{
		return InvokeString ("component3.()Ljava/lang/String;");
	}

	[Register ("component4", "()Ljava/lang/String;", "")]
	public string Component4 ()
	{
		return InvokeString ("component4.()Ljava/lang/String;");
	}

	/// <summary>
	/// This is the only component with a primitive return, so it calls the Int64 invoker directly
	/// instead of a helper.
	/// </summary>
	[Register ("component5", "()J", "")]
	public unsafe long Component5 ()
	{
		return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component5.()J", this, null);
	}

	[Register ("component6", "()Ljava/time/Instant;", "")]
	public Java.Time.Instant Component6 ()
	{
		return InvokeObject<Java.Time.Instant> ("component6.()Ljava/time/Instant;");
	}

	[Register ("component7", "()Ljava/lang/String;", "")]
	public string Component7 ()
	{
		return InvokeString ("component7.()Ljava/lang/String;");
	}

	[Register ("component8", "()Ljava/lang/String;", "")]
	public string Component8 ()
	{
		return InvokeString ("component8.()Ljava/lang/String;");
	}

	[Register ("component9", "()Ljava/lang/String;", "")]
	public string Component9 ()
	{
		return InvokeString ("component9.()Ljava/lang/String;");
	}

	/// <summary>
	/// Builds its arguments exactly as the eighteen-value constructor does and calls the Java copy
	/// method. The new wrapper takes ownership of the returned local reference, and all argument
	/// references are freed in finally.
	/// </summary>
	[Register ("copy", CopySignature, "")]
	public unsafe StreamingContent Copy (StreamingContentType type, string name, string title, string overview, long duration, Java.Time.Instant airDate, string smallThumbnailUrl, string largeThumbnailUrl, string itemID, string series, string season, string episode, string releaseYear, string contentRating, string watchNowUrl, string tmdbID, string tmdbSeriesID, IList<string> path)
	{
		IntPtr[] strings = NewStrings (name, title, overview, smallThumbnailUrl, largeThumbnailUrl, itemID, series, season, episode, releaseYear, contentRating, watchNowUrl, tmdbID, tmdbSeriesID);
		IntPtr nativePath = JavaList<string>.ToLocalJniHandle (path);
		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [18];
			FillArguments (args, type, strings, duration, airDate, nativePath);
			// "copy." is put in front of the shared signature to form the method id that _members
			// looks up.
			JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy." + CopySignature, this, args);
			return Java.Lang.Object.GetObject<StreamingContent> (reference.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			DeleteLocalRefs (strings);
			JNIEnv.DeleteLocalRef (nativePath);
			GC.KeepAlive (type);
			GC.KeepAlive (airDate);
			GC.KeepAlive (path);
		}
	}

	/// <summary>
	/// Uses the abstract invoker, so this call, unlike the property calls, is dispatched virtually
	/// on the Java side.
	/// </summary>
	[Register ("describeContents", "()I", "")]
	public unsafe int DescribeContents ()
	{
		return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
	}

	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
	public unsafe void WriteToParcel (Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
	{
		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (HandleOf (parcel));
			args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
		} finally {
			GC.KeepAlive (parcel);
		}
	}

	/// <summary>
	/// Turns a null wrapper into a zero handle, which JNI receives as a Java null.
	/// </summary>
	static IntPtr HandleOf (Java.Lang.Object value)
	{
		return value == null ? IntPtr.Zero : value.Handle;
	}

	/// <summary>
	/// Makes one Java string local reference per value, in the same order, so index i always
	/// matches argument i. The caller must give the array to DeleteLocalRefs.
	/// </summary>
	static IntPtr[] NewStrings (params string[] values)
	{
		var handles = new IntPtr [values.Length];
		for (int i = 0; i < values.Length; i++)
			handles [i] = JNIEnv.NewString (values [i]);
		return handles;
	}

	/// <summary>
	/// Frees each reference made by NewStrings. It must run once only, after the Java call has used
	/// the handles.
	/// </summary>
	static void DeleteLocalRefs (IntPtr[] handles)
	{
		foreach (IntPtr handle in handles)
			JNIEnv.DeleteLocalRef (handle);
	}

	/// <summary>
	/// Traces the layout for fourteen strings: strings[0..2] go to slots 1–3, the duration to slot
	/// 4 and the air date to slot 5. strings[3] through strings[13] go to slots 6–16 by i + 3, so
	/// strings[3] lands in slot 6 and strings[13] in slot 16. The path goes to slot 17.
	/// </summary>
	static unsafe void FillArguments (JniArgumentValue* args, StreamingContentType type, IntPtr[] strings, long duration, Java.Time.Instant airDate, IntPtr path)
	{
		args [0] = new JniArgumentValue (HandleOf (type));
		args [1] = new JniArgumentValue (strings [0]);
		args [2] = new JniArgumentValue (strings [1]);
		args [3] = new JniArgumentValue (strings [2]);
		args [4] = new JniArgumentValue (duration);
		args [5] = new JniArgumentValue (HandleOf (airDate));
		// With fourteen strings the loop writes slots 6 to 16 and does not reach slot 17, so it
		// never overwrites the path.
		for (int i = 3; i < strings.Length; i++)
			args [i + 3] = new JniArgumentValue (strings [i]);
		args [17] = new JniArgumentValue (path);
	}

	/// <summary>
	/// GetString gets ownership of the returned local reference along with its text.
	/// </summary>
	unsafe string InvokeString (string id)
	{
		return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Makes a temporary Java string for the value and deletes it after the setter returns, even if
	/// the call throws.
	/// </summary>
	unsafe void SetString (string id, string value)
	{
		IntPtr nativeValue = JNIEnv.NewString (value);
		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (nativeValue);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, args);
		} finally {
			JNIEnv.DeleteLocalRef (nativeValue);
		}
	}

	/// <summary>
	/// GetObject wraps the returned reference as T and takes ownership of the local reference.
	/// </summary>
	unsafe T InvokeObject<T> (string id) where T : Java.Lang.Object
	{
		return Java.Lang.Object.GetObject<T> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Passes the value's handle, or zero for null, and keeps the wrapper alive until the Java
	/// setter has finished.
	/// </summary>
	unsafe void SetObject (string id, Java.Lang.Object value)
	{
		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (HandleOf (value));
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, args);
		} finally {
			GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// The JavaList returned here owns the local reference from the Java getter.
	/// </summary>
	unsafe IList<string> InvokeList (string id)
	{
		return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// A single table, keyed by the Java class name, shared by every instance. All method ids in
	/// this class are resolved and cached through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingContent", typeof (StreamingContent));
}
}
