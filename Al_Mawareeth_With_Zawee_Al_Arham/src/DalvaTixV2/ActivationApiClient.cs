/*
 * Sends JSON POST requests to a licensing web service to activate, reactivate or deactivate a
 * serial number on a machine identified by a hardware key. Each public method fills a private data
 * contract request and passes it to PostJson. PostJson appends a path to the base URL, serialises
 * the request, and reads a typed response from either a success body or an error body. The public
 * methods never throw: any failure becomes a null or false result, with the exception message
 * placed in status. EnsureTls runs before each request and sets the process-wide protocols once,
 * tracked by a static flag.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace DalvaTixV2
{
    public class ActivationApiClient
    {
        /// <summary>
        /// Base URL with trailing slashes removed, so each request path is appended directly; a
        /// null argument becomes an empty string.
        /// </summary>
        private readonly string _baseUrl;
        /// <summary>
        /// Static, so the protocol setup in EnsureTls runs once per process, shared across all
        /// client instances.
        /// </summary>
        private static bool _tlsSet;

        /// <summary>
        /// Request body for activation; the DataMember names fix the JSON keys sent to the service,
        /// independent of the field names.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        [DataContract]
        private class ActivateRequest
        {
            [DataMember(Name = "projectId")] public int projectId;
            [DataMember(Name = "serialNumber")] public string serialNumber;
            [DataMember(Name = "hardwareKey")] public string hardwareKey;
        }

        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        [DataContract]
        private class ReactivateRequest
        {
            [DataMember(Name = "projectId")] public int projectId;
            [DataMember(Name = "serialNumber")] public string serialNumber;
            [DataMember(Name = "deactivationCode")] public string deactivationCode;
            [DataMember(Name = "hardwareKey")] public string hardwareKey;
        }

        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        [DataContract]
        private class DeactivateRequest
        {
            [DataMember(Name = "projectId")] public int projectId;
            [DataMember(Name = "serialNumber")] public string serialNumber;
            [DataMember(Name = "hardwareKey")] public string hardwareKey;
        }

        /// <summary>
        /// Response to activation; licenseFile carries the licence bytes as Base64 text.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        [DataContract]
        private class ActivationResponse
        {
            [DataMember(Name = "success")] public bool success;
            [DataMember(Name = "status")] public string status;
            [DataMember(Name = "licenseFile")] public string licenseFile;
        }

        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        [DataContract]
        private class ReactivateResponse
        {
            [DataMember(Name = "success")] public bool success;
            [DataMember(Name = "status")] public string status;
            [DataMember(Name = "reactivationCode")] public string reactivationCode;
        }

        [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
        [DataContract]
        private class DeactivateResponse
        {
            [DataMember(Name = "success")] public bool success;
            [DataMember(Name = "status")] public string status;
        }

        public ActivationApiClient(string baseUrl
        )
        {
            _baseUrl = (baseUrl ?? string.Empty).TrimEnd('/');
        }

        /// <summary>
        /// Returns the decoded licence file bytes, or null when the call fails, success is false or
        /// licenseFile is empty; status then holds the server's status text or the exception
        /// message.
        /// </summary>
        public byte[] Activate(int projectId, string serialNumber, string hardwareKey, out string status)
        {
            try
            {
                EnsureTls();
                var req = new ActivateRequest
                {
                    projectId = projectId,
                    serialNumber = serialNumber ?? string.Empty,
                    hardwareKey = hardwareKey ?? string.Empty
                };

                var response = PostJson<ActivationResponse>(Resources2.StringTable.Lookup(148464), req);
                status = response?.status ?? string.Empty;
                // A response with success true but no licence file still returns null.
                if (response != null && response.success && !string.IsNullOrEmpty(response.licenseFile))
                {
                    // FromBase64String throws FormatException on malformed text; the catch below
                    // turns that into a null result with its message in status.
                    return Convert.FromBase64String(response.licenseFile);
                }
                return null;
            }
            catch (Exception ex)
            {
                status = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns the server's reactivationCode when success is true, which is null if the reply
        /// lacks that key; otherwise returns null.
        /// </summary>
        public string Reactivate(int projectId, string serialNumber, string deactivationCode, string hardwareKey, out string status)
        {
            try
            {
                EnsureTls();
                var req = new ReactivateRequest
                {
                    projectId = projectId,
                    serialNumber = serialNumber ?? string.Empty,
                    deactivationCode = deactivationCode ?? string.Empty,
                    hardwareKey = hardwareKey ?? string.Empty
                };

                var response = PostJson<ReactivateResponse>(Resources2.StringTable.Lookup(148516), req);
                status = response?.status ?? string.Empty;
                if (response != null && response.success)
                {
                    return response.reactivationCode;
                }
                return null;
            }
            catch (Exception ex)
            {
                status = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns true only when a response was parsed and its success flag is set.
        /// </summary>
        public bool Deactivate(int projectId, string serialNumber, string hardwareKey, out string status)
        {
            try
            {
                EnsureTls();
                var req = new DeactivateRequest
                {
                    projectId = projectId,
                    serialNumber = serialNumber ?? string.Empty,
                    hardwareKey = hardwareKey ?? string.Empty
                };

                var response = PostJson<DeactivateResponse>(Resources2.StringTable.Lookup(148572), req);
                status = response?.status ?? string.Empty;
                return response != null && response.success;
            }
            catch (Exception ex)
            {
                status = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Posts the request as JSON and returns the deserialised response, or null if the body is
        /// missing or blank. On an HTTP error status the error body is parsed as TResponse, so the
        /// caller still sees the server's status; if that parse fails or there is no body, the
        /// original WebException is rethrown.
        /// </summary>
        private TResponse PostJson<TResponse>(string path, object request)
            where TResponse : class
        {
            var url = _baseUrl + path;
            var httpRequest = (HttpWebRequest)WebRequest.Create(url);
            httpRequest.Method = Resources2.StringTable.Lookup(148628);
            httpRequest.ContentType = Resources2.StringTable.Lookup(148640);
            httpRequest.Accept = Resources2.StringTable.Lookup(148640);
            // Both timeouts are in milliseconds: 60000 waits up to one minute for the response and
            // for each read or write.
            httpRequest.Timeout = 60000;
            httpRequest.ReadWriteTimeout = 60000;
            httpRequest.UserAgent = Resources2.StringTable.Lookup(148676);
            httpRequest.KeepAlive = false;

            byte[] requestBytes = SerializeJson(request);
            // ContentLength is set before GetRequestStream because the whole body is written in
            // one block.
            httpRequest.ContentLength = requestBytes.Length;
            using (Stream stream = httpRequest.GetRequestStream())
            {
                stream.Write(requestBytes, 0, requestBytes.Length);
            }

            try
            {
                using (var httpResponse = (HttpWebResponse)httpRequest.GetResponse())
                using (var responseStream = httpResponse.GetResponseStream())
                {
                    if (responseStream == null) return null;
                    return DeserializeJson<TResponse>(responseStream);
                }
            }
            catch (WebException webEx)
            {
                // GetResponse throws WebException for error status codes such as 400 or 500, but
                // the attached response may still carry a JSON body from the service.
                if (webEx.Response != null)
                {
                    using (var errorStream = webEx.Response.GetResponseStream())
                    {
                        if (errorStream != null)
                        {
                            try
                            {
                                return DeserializeJson<TResponse>(errorStream);
                            }
                            catch
                            {
                                // ignore
                            }
                        }
                    }
                }
                // A bare throw keeps the original stack trace; the public methods catch it and
                // report its message.
                throw;
            }
        }

        private static byte[] SerializeJson(object value)
        {
            // The serialiser is built from the runtime type, so the private request classes are
            // written with their DataMember key names.
            var serializer = new DataContractJsonSerializer(value.GetType());
            using (var ms = new MemoryStream())
            {
                serializer.WriteObject(ms, value);
                return ms.ToArray();
            }
        }

        private static T DeserializeJson<T>(Stream stream)
            where T : class
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                // The whole body is read as UTF-8 text first, so an empty or whitespace-only reply
                // returns null instead of failing inside ReadObject.
                string json = reader.ReadToEnd();
                if (string.IsNullOrWhiteSpace(json)) return null;
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    var serializer = new DataContractJsonSerializer(typeof(T));
                    return (T)serializer.ReadObject(ms);
                }
            }
        }

        private static void EnsureTls()
        {
            if (_tlsSet) return;
            try
            {
                // The setting is process-wide and affects every HttpWebRequest in the application.
                // Any exception is swallowed and the flag is still set, so the assignment is
                // attempted only once.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch { }
            _tlsSet = true;
        }
    }
}
