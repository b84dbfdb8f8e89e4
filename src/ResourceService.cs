/*
 * Switches the UI language: ChangeCulture sets the culture of the generated resource class, then
 * raises PropertyChanged for "Resources" so bindings through Current.Resources re-read every
 * string.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;

namespace SpeakSpeak
{
	public sealed class ResourceService : INotifyPropertyChanged
	{
		public static ResourceService Current { get; } = new ResourceService();
		public Properties.Resources Resources { get; } = new Properties.Resources();

		private ResourceService() { }

		public event PropertyChangedEventHandler PropertyChanged;

		public void ChangeCulture(string name)
		{
			// このメソッドは 変更した言語を適用するためのものです
			
			try // 例外 - [テキストの入力による言語変更]
			{
				Properties.Resources.Culture = CultureInfo.GetCultureInfo(name);
			}
			catch (Exception ex)
			{
				// An unknown culture name only shows the error; the culture stays as it was and no
				// event is raised.
				_ = MessageBox.Show(ex.Message, "GetCultureInfo", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			if (PropertyChanged != null)
			{
				PropertyChanged(this, ResourcesPropertyChangedEventArgs);
			}
		}

		private static readonly PropertyChangedEventArgs ResourcesPropertyChangedEventArgs = new PropertyChangedEventArgs("Resources");
	}
}
