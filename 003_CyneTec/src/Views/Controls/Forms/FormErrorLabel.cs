/*
 * Shows the first validation error for one form property as red text. The constructor wires two
 * reactive pipelines. The first follows the IFormContainer binding context's ValidationResult
 * property, named by ObserveResult, and displays the failure whose PropertyName equals ErrorFor.
 * The second watches the bound value named by ErrorFor and hides the message once that value
 * changes, unless IsFormFrame is set.
 */
using System;
using System.Linq;
using FluentValidation.Results;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers.Extensions;
using System.Reactive;
using System.Reactive.Linq;

namespace CyneTec.Views.Controls.Forms
{
    public class FormErrorLabel : Label
    {
        /// <summary>
        /// The name compared with each failure's PropertyName, and also the binding-context path
        /// watched for edits.
        /// </summary>
        public static readonly BindableProperty ErrorForProperty = BindableProperty.Create(nameof(ErrorFor),
            typeof(string), typeof(FormErrorLabel), defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty IsFormFrameProperty = BindableProperty.Create(nameof(IsFormFrame), typeof(bool), typeof(FormErrorLabel), defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Names the binding-context property that holds the ValidationResult to display.
        /// </summary>
        public static readonly BindableProperty ObserveResultProperty = BindableProperty.Create(nameof(ObserveResult), typeof(string), typeof(FormFrame), defaultBindingMode: BindingMode.OneWay);

        public string ObserveResult
        {
            get => (string)GetValue(ObserveResultProperty);
            set
            {
                // Returning early on an equal value skips SetValue and the extra change
                // notification.
                if (string.Equals(ObserveResult, value))
                {
                    return;
                }

                SetValue(ObserveResultProperty, value);
                OnPropertyChanged();
            }
        }

        public string ErrorFor
        {
            get => (string)GetValue(ErrorForProperty);
            set
            {
                if (string.Equals(ErrorFor, value))
                {
                    return;
                }
                
                SetValue(ErrorForProperty, value);
                OnPropertyChanged();
            }
        }

        public bool IsFormFrame
        {
            get => (bool)GetValue(IsFormFrameProperty);
            set
            {
                if (IsFormFrame == value)
                {
                    return;
                }
                
                SetValue(IsFormFrameProperty, value);
                OnPropertyChanged();
            }
        }

        public FormErrorLabel()
        {
            TextColor = Colors.Red;
            IsVisible = false;

            // Switch drops the previous context's subscription whenever the binding context
            // changes. ObserveResult is read only at that moment, so changing it later has no
            // effect until the context changes again.
            this.ObserveBindingContext<IFormContainer>()
                .Where(bc => bc != null)
                .Select(bindingContext => bindingContext.ObserveProperty<ValidationResult>(ObserveResult))
                .Switch()
                .Select(validatorResult =>
                {
                    // ErrorFor is read on each emitted result, so a changed name applies from the
                    // next result.
                    var entryTextBindingPath = ErrorFor;

                    if (validatorResult == null || entryTextBindingPath == null)
                        return null;

                    // Only the first matching failure is used; with two failures for "Email", only
                    // the first one's message is shown.
                    return validatorResult.Errors.FirstOrDefault(err => err.PropertyName == entryTextBindingPath);
                })
                .Subscribe(failure =>
                {
                    // A failure whose message is null or empty hides the label, just as when there
                    // is no failure.
                    if (!string.IsNullOrEmpty(failure?.ErrorMessage))
                    {
                        Text = failure.ErrorMessage;
                        FontSize = 14;
                        IsVisible = true;
                    }
                    else
                    {
                        IsVisible = false;
                        Text = null;
                    }
                });

            // CombineLatest resubscribes when either the context or ErrorFor changes, but only
            // after both have emitted once.
            Observable.CombineLatest(
                    this.ObserveBindingContext<IFormContainer>()
                        .Select(_ => Unit.Default),
                    this.ObserveBindableProperty<string>(ErrorForProperty)
                        .DistinctUntilChanged()
                        .Select(_ => Unit.Default))
                .Where(_ => BindingContext != null && ErrorFor != null)
                .Select(_ => BindingContext.ObserveProperty<object>(ErrorFor))
                .Switch()
                .DistinctUntilChanged()
                .Where(_ => Text != null)
                .Subscribe(_ =>
                {
                    // With IsFormFrame true, editing leaves the message visible until the next
                    // validation result replaces or clears it.
                    if (!IsFormFrame)
                    {
                        IsVisible = false;
                        Text = null;
                    }
                });
        }
    }
}
