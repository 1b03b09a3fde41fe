/*
 * Observable account link for a streaming service, covering the user, the profile name and image,
 * whether the profile needs a PIN and whether the link is broken. The library fills it from
 * Android-side link data and refreshes it in place with Update, whose setters raise change
 * notifications only for values that differ.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using EvvoRix.Android;

namespace EvvoRix;

public class StreamingServiceLink : ObservableObject
{
    private string? _username;
    private string? _profileName;
    private string? _profileImageUrl;
    private bool _isProfilePinProtected;
    private bool _isBroken;

    /// <summary>
    /// Sets the fields directly, so no change events fire during construction.
    /// </summary>
    [SetsRequiredMembers]
    public StreamingServiceLink(
        string username,
        string profileName,
        string profileImageUrl,
        bool isProfilePinProtected,
        bool isBroken)
    {
        _username = username;
        _profileName = profileName;
        _profileImageUrl = profileImageUrl;
        _isProfilePinProtected = isProfilePinProtected;
        _isBroken = isBroken;
    }

    public string? Username
    {
        get => _username;
        internal set => SetProperty(ref _username, value);
    }

    public string? ProfileName
    {
        get => _profileName;
        internal set => SetProperty(ref _profileName, value);
    }

    public string? ProfileImageUrl
    {
        get => _profileImageUrl;
        internal set => SetProperty(ref _profileImageUrl, value);
    }

    public bool IsProfilePinProtected
    {
        get => _isProfilePinProtected;
        internal set => SetProperty(ref _isProfilePinProtected, value);
    }

    public bool IsBroken
    {
        get => _isBroken;
        internal set => SetProperty(ref _isBroken, value);
    }

    public override string ToString() =>
        FormattableString.Invariant($"Username={Username} ProfileName={ProfileName} IsBroken={IsBroken}");

    /// <summary>
    /// Copies the source fields without notifications; StreamingService uses it when a service
    /// first gains a link.
    /// </summary>
    internal StreamingServiceLink(Android.StreamingServiceLink link)
    {
        _username = link.Username;
        _profileName = link.ProfileName;
        _profileImageUrl = link.ProfileImageUrl;
        _isProfilePinProtected = link.IsProfilePINProtected;
        _isBroken = link.IsBroken;
    }

    /// <summary>
    /// StreamingService.Update calls this when a link already exists, keeping the same object; each
    /// setter notifies only if its value changed.
    /// </summary>
    internal void Update(Android.StreamingServiceLink link)
    {
        Username = link.Username;
        ProfileName = link.ProfileName;
        ProfileImageUrl = link.ProfileImageUrl;
        IsProfilePinProtected = link.IsProfilePINProtected;
        IsBroken = link.IsBroken;
    }
}
