/*
 * Reads and writes any type as UTF-8 XML with XmlSerializer, with one shared semaphore letting
 * just one load or save run at a time.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;

namespace SpeakSpeak
{
	internal class SSPart
	{
		public async static Task SerializeAsync<T>(T data, string filePath)
		{
			await _semaphore.WaitAsync();

			try
			{
				var serializer = new XmlSerializer(typeof(T));

				// false overwrites any existing file rather than appending to it.
				using (var writer = new StreamWriter(filePath,false, System.Text.Encoding.UTF8))
				{
					await Task.Run(() => serializer.Serialize(writer, data));
					await writer.FlushAsync();
				}
			}
			finally
			{
				_ = _semaphore.Release();
			}
		}



		public static T Deserialize<T>(string filePath)
		{
			// A synchronous wait, so a load blocks its caller until a running save releases the
			// semaphore.
			_semaphore.Wait();

			try
			{
				var serializer = new XmlSerializer(typeof(T));
				// With CheckCharacters off, the reader accepts characters XML would otherwise
				// reject.
				var xmlSettings = new XmlReaderSettings() { CheckCharacters = false };

				using (var stream = new StreamReader(filePath, System.Text.Encoding.UTF8))
				{
					using (var reader = XmlReader.Create(stream, xmlSettings))
					{
						return (T)serializer.Deserialize(reader);
					}
				}
			}
			finally
			{
				_ = _semaphore.Release();
			}
		}

		
		private static SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
	}
}
