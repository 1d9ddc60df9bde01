/*
 * A source entry read from JSON with a description and display text, plus a local selection flag
 * for data binding. IsSelected is JsonIgnore'd and raises PropertyChanged on every set, even when
 * the new value equals the old one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using JetBrains.Annotations;
using TorlaVo.Model.Annotations;

namespace TorlaVo.Model;

public class Bron : IdentifiableEntity, INotifyPropertyChanged
{
    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set; }

    [JsonPropertyName("weergave")]
    public string Weergave { get; set; }

    private bool _isSelected;

    [JsonIgnore]
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            _isSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // The null-conditional call skips raising the event when no handler is subscribed.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
