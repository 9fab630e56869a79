namespace Torderel.DORVAFEN.SddCaller
{
	[System.Xml.Serialization.XmlTypeAttribute("Torderel.DORVAFEN.Contract.SddBrowse.V1_2.SddHelper")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Torderel.SDD.Browse", "1.2")]
	public class SddHelper
	{
		[System.ThreadStatic()]
		private static bool rootAlreadyNavigated = false;
		[System.ThreadStatic()]
		private static System.Collections.Generic.Dictionary<string, System.Xml.Serialization.XmlSerializer> serializerCache;

		/// <summary>
		/// tries to retrieve the stored collection in the parent data object, also
		/// at non direct ancestors
		/// </summary>
		/// <param name="source">reference to data object</param>
		/// <param name="collectionDictionary">dictionary of stored collections</param>
		/// <param name="key">name of requested attribute in data object</param>
		/// <returns>the stored and requested IList</returns>
		public static System.Collections.IList GetCollection(Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject source, System.Collections.Generic.Dictionary<string, System.Collections.IList> collectionDictionary, string key)
		{
			System.Collections.IList collection = null;
			if (collectionDictionary.ContainsKey(key))
			{
				collection = collectionDictionary[key];
			}
			if (collection == null && source.Parent != null
				&& source != source.Parent)
			{
				// do not iterate to top level
				if (source.Parent.Parent != null
					|| (source.Parent.Parent == null && rootAlreadyNavigated == false))
				{
					collection = source.Parent.GetCollection(key);
				}
			}
			if (source.Parent == null && rootAlreadyNavigated == false
				&& source.GetType().GetInterface("System.Collections.IList") == null
				&& collection == null)
			{
				rootAlreadyNavigated = true;
				System.Reflection.PropertyInfo[] properties = source.GetType().GetProperties();
				foreach (System.Reflection.PropertyInfo item in properties)
				{
					System.Reflection.MethodInfo method = item.PropertyType.GetMethod("GetCollection");
					if (method != null)
					{
						object item_value = item.GetValue(source, null);
						if (item_value != null
							&& item_value as System.Collections.IList == null)
						{
							object[] parms = new object[1];
							parms[0] = key;
							collection = (System.Collections.IList)method.Invoke(item_value, parms);
							if (collection != null)
							{
								break;
							}
						}
					}
				}
				rootAlreadyNavigated = false;
			}
			return collection;
		}

		/// <summary>
		/// copy method to invoke source -> target (members, properties)
		/// </summary>
		/// <param name="source">copy source</param>
		/// <param name="target">copy target</param>
		public static void Copy(object source, object target)
		{
			if (source != null
				&& target != null)
			{
				System.Reflection.PropertyInfo[] properties = source.GetType().GetProperties();
				foreach (System.Reflection.PropertyInfo item in properties)
				{
					if (item.CanWrite
						&& item.GetCustomAttributes(typeof(System.Xml.Serialization.XmlIgnoreAttribute), false).Length == 0)
					{
						object item_value;
						if (item.PropertyType.GetInterface("IList") != null)
						{
							item_value = item.GetValue(source, null);
							if (item_value != null)
							{
								System.Collections.IList itemListSource = item_value as System.Collections.IList;
								System.Collections.IList itemListTarget = item.GetValue(target, null) as System.Collections.IList;
								if (itemListSource != null && itemListTarget != null)
								{
									if (itemListTarget.IsFixedSize)
									{
										item.SetValue(target, item_value, null);
										continue;
									}
									itemListTarget.Clear();
									foreach (object item1 in itemListSource)
									{
										itemListTarget.Add(item1);
									}
								}
							}
						}
						else if (item.PropertyType.GetInterface("IDataObject") != null)
						{
							item_value = item.GetValue(source, null);
							if (item_value != null)
							{
								Copy(item_value, item.GetValue(target, null));
							}
							else
							{
								if (item.GetCustomAttributes(typeof(System.Xml.Serialization.XmlIgnoreAttribute), false).Length == 0)
								{
									item.SetValue(target, null, null);
								}
							}
						}
						else
						{
							item_value = item.GetValue(source, null);
							if (item_value != null && item_value.GetType().GetInterface("IDataObject") != null)
							{
								Copy(item_value, item.GetValue(target, null));
							}
							else
							{
								item.SetValue(target, item_value, null);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clone DataObject via Serialization (may be slow, additionally uses caching)
		/// </summary>
		/// <param name="cloneObject">object to clone</param>
		/// <returns>deep copy of object</returns>
		public static object Clone(object cloneObject)
		{
			if (serializerCache == null)
			{
				serializerCache = new System.Collections.Generic.Dictionary<string, System.Xml.Serialization.XmlSerializer>();
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Text.StringBuilder key = new System.Text.StringBuilder();
			key.AppendFormat("{0}", cloneObject.GetType().ToString());
			string serializerKey = key.ToString();
			// if several concurrent threads ask for serializer while dictionary is empty, each thread
			// creates a new one
			System.Xml.Serialization.XmlSerializer serializer = null;
			if (!serializerCache.TryGetValue(key.ToString(), out serializer))
			{
				serializer = new System.Xml.Serialization.XmlSerializer(cloneObject.GetType());
				serializerCache[serializerKey] = serializer;
			}
			serializer.Serialize(stream, cloneObject);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.Xml.XmlTextReader xtReader = new System.Xml.XmlTextReader(stream);
			object objToReturn = serializer.Deserialize(xtReader);
			xtReader.Close();
			return objToReturn;
		}

		/// <summary>
		/// serializes a given object into an XmlElement with a given name
		/// and namespace
		/// </summary>
		/// <param name="value">object to serializer</param>
		/// <param name="alternativeName">name to use</param>
		/// <param name="targetNamespace">namespace to use</param>
		/// <returns>serialized object</returns>
		public static System.Xml.XmlElement SerializeObject(object value, string alternativeName, string targetNamespace)
		{
			if (serializerCache == null)
			{
				serializerCache = new System.Collections.Generic.Dictionary<string, System.Xml.Serialization.XmlSerializer>();
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Text.StringBuilder key = new System.Text.StringBuilder();
			key.AppendFormat("{0}", value.GetType().ToString());
			string serializerKey = key.ToString();
			// if several concurrent threads ask for serializer while dictionary is empty, each thread
			// creates a new
			System.Xml.Serialization.XmlSerializer serializer = null;
			if (!serializerCache.TryGetValue(key.ToString(), out serializer))
			{
				serializer = new System.Xml.Serialization.XmlSerializer(value.GetType());
				serializerCache[serializerKey] = serializer;
			}
			serializer.Serialize(stream, value);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(stream);
			System.Xml.XmlElement newElement = doc.CreateElement(alternativeName,
			   targetNamespace);
			foreach (System.Xml.XmlAttribute att in doc.DocumentElement.Attributes)
			{
				newElement.Attributes.Append((System.Xml.XmlAttribute)att.Clone());
			}

			foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
			{
				newElement.AppendChild(node.Clone());
			}
			return newElement;
		}

		/// <summary>
		/// Method to calculate a chain of attributes that leads from the root document
		/// to the actual value
		/// </summary>
		/// <param name="chain">traversal object</param>
		/// <param name="value">value to find in object tree/graph</param>
		public static void ParentChain(ref string chain, object value)
		{
			Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject newValue = ((Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject)value).Parent;
			Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject saveNewValue = ((Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject)value).Parent;
			if (newValue != null)
			{
				if (newValue.GetType().BaseType.GetInterface("IList") != null)
				{
					// Parent of IList is not root (such as where ChainParent normally
					// starts (at actual DataObject instance) but above, temporarily
					newValue = newValue.Parent;
				}

				System.Reflection.PropertyInfo[] properties = newValue.GetType().GetProperties();
				foreach (System.Reflection.PropertyInfo property in properties)
				{
					// assumption on [serializable] property here
					// to lock on the "link" in the object tree/graph to traverse
					System.Xml.Serialization.XmlElementAttribute element = null;
					System.Xml.Serialization.XmlArrayItemAttribute item = null;
					if (property.GetCustomAttributes(typeof(System.Xml.Serialization.XmlIgnoreAttribute), false).Length == 0)
					{
						// skip non relevant fields
						if (property.PropertyType.BaseType != null)
						{
							if (property.PropertyType.BaseType.GetInterface("IList") == null
							   && property.PropertyType == value.GetType())
							{
								// found, one step up --> chain
								object test = property.GetValue(newValue, null);
								if (test == value)
								{
									chain = chain.Length > 0 ? property.Name + '.' + chain : property.Name;
									break;
								}
							}
							else if (property.PropertyType.BaseType.GetInterface("IList") != null
							   && property.PropertyType == saveNewValue.GetType())
							{
								// parent is an ilist (collection)
								foreach (object oelement in property.GetCustomAttributes(typeof(System.Xml.Serialization.XmlArrayItemAttribute), false))
								{
									item = oelement as
										System.Xml.Serialization.XmlArrayItemAttribute;
									// special handling for non stable root collection items
									string itemName = item.ElementName;
									if (value is Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject &&
										((Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject)value).Parent.GetType()
										== property.PropertyType)
									{
										System.Reflection.PropertyInfo idProperty = value.GetType().GetProperty("ID");
										if (idProperty == null)
										{
											idProperty = value.GetType().GetProperty("KommunikationID");
										}
										if (idProperty != null)
										{
											object idVal = idProperty.GetValue(value, null);
											itemName = string.Format("{0}[{1}]", itemName, idVal);
										}
									}
									chain = chain.Length > 0 ? itemName + '.' + chain : itemName;
								}
								chain = chain.Length > 0 ? property.Name + '.' + chain : property.Name;
								break;
							}
						}
						else
						{
							if (property.GetCustomAttributes(typeof(System.Xml.Serialization.XmlElementAttribute), false).Length > 0)
							{
								foreach (object oelement in property.GetCustomAttributes(typeof(System.Xml.Serialization.XmlElementAttribute), false))
								{
									element = oelement as
										System.Xml.Serialization.XmlElementAttribute;
									if (element.Type == value.GetType())
									{
										object s = property.GetValue(newValue, null);
										if (s == value)
										{
											chain = chain.Length > 0 ? element.ElementName + '.' + chain : element.ElementName;
											break;
										}
									}
								}
							}
						}
					}
				}
				ParentChain(ref chain, newValue);
			}
		}

		private static object GetObject(object dataObject, string[] chainedobjects, int index)
		{
			if (dataObject != null)
			{
				string property = chainedobjects[index];
				object resultObject = null;
				if (property.Contains("[*]"))
				{
					if (dataObject.GetType().BaseType.GetInterface("IList") == null)
					{
						return null;
					}
					else if (chainedobjects.Length - 1 > index)
					{
						index++;
						System.Collections.IList itemList = (System.Collections.IList)dataObject;
						foreach (object item in itemList)
						{
							resultObject = GetObject(item, chainedobjects, index);
							if (resultObject != null)
							{
								return resultObject;
							}
						}
					}
				}
				else if (property.Contains("["))
				{
					System.Reflection.PropertyInfo dataObjectProperty = dataObject.GetType().GetProperty(property);
					object val = new System.Guid(property.Substring(property.IndexOf('[') + 1, 36));
					System.Reflection.MethodInfo csmethod;
					// suche sowohl nach KommunikationID als auch nach ID
					csmethod = dataObject.GetType().GetMethod("GetByID");
					if (csmethod == null)
					{
						csmethod = dataObject.GetType().GetMethod("GetByKommunikationID");
					}
					object[] tarr = new object[1];
					tarr[0] = val;
					resultObject = csmethod.Invoke(dataObject, tarr);
				}
				else
				{
					System.Reflection.PropertyInfo dataObjectProperty = dataObject.GetType().GetProperty(property);
					resultObject = dataObjectProperty.GetValue(dataObject, null);
				}
				if (resultObject is Torderel.Sdd.BusinessCore.Interfaces.DataObjects.IDataObject)
				{
					if (chainedobjects.Length - 1 > index)
					{
						index++;
						return GetObject(resultObject, chainedobjects, index);
					}
					else
					{
						return resultObject;
					}
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// invental method to traverse object tree/graph along a chain building algorithm
		/// </summary>
		/// <param name="chain">string of dot seperated attribute names in object tree/graph</param>
		/// <param name="dataObject">object to traverse</param>
		/// <returns>data object at end of chain</returns>
		public static object UnravelChain(string chain, object dataObject)
		{
			string[] chainedobjects = chain.Split(new char[] { '.' });
			return GetObject(dataObject, chainedobjects, 0);
		}

		/// <summary>
		/// returns value from history object honoring version at ditaDate (begin and end date)
		/// </summary>
		/// <param name="collection">history object</param>
		/// <param name="requestedDate">timestamp</param>
		/// <param name="propertyNameVon">name of attribute containing start date version</param>
		/// <param name="propertyNameBis">name of attribute containing end date version</param>
		/// <param name="propertyNameWert">name of attribute that contains the requested value</param>
		/// <returns>the requested attribute if it occours in the given version</returns>
		public static object GetValue(System.Collections.IList collection, System.Nullable<System.DateTime> requestedDate, string propertyNameVon, string propertyNameBis, string propertyNameWert)
		{
			foreach (object item in collection)
			{
				System.Reflection.PropertyInfo pVon = item.GetType().GetProperty(propertyNameVon);
				System.Reflection.PropertyInfo pBis = item.GetType().GetProperty(propertyNameBis);
				if (pVon != null && pBis != null)
				{
					System.Nullable<System.DateTime> itemVon = pVon.GetValue(item, null) as System.Nullable<System.DateTime>;
					System.Nullable<System.DateTime> itemBis = pBis.GetValue(item, null) as System.Nullable<System.DateTime>;
					if (itemVon != null && !(itemVon <= requestedDate)) // beginning of life (f2f)
					{
						continue;
					}
					if (itemBis != null && !(requestedDate <= itemBis)) //end of life (t2t)
					{
						continue;
					}
					System.Reflection.PropertyInfo pWert = item.GetType().GetProperty(propertyNameWert);
					if (pWert != null)
					{
						return pWert.GetValue(item, null);
					}
					break;
				}
			}
			return null;
		}

		/// <summary>
		/// returns formations value from history object honoring version at begin and end period
		/// </summary>
		/// <param name="collection">history object</param>
		/// <param name="beginPeriod">timestamp</param>
		/// <param name="endPeriod">timestamp</param>
		/// <param name="propertyNameVon">name of attribute containing start date version</param>
		/// <param name="propertyNameBis">name of attribute containing end date version</param>
		/// <param name="propertyNameWert">name of attribute that contains the requested value</param>
		/// <returns>the requested attribute if it occours in the given version</returns>
		public static System.Collections.Generic.IList<object> GetValues(System.Collections.IList collection, System.Nullable<System.DateTime> beginPeriod, System.Nullable<System.DateTime> endPeriod, string propertyNameVon, string propertyNameBis, string propertyNameWert)
		{
			System.Collections.Generic.IList<object> values = new System.Collections.Generic.List<object>();
			foreach (object item in collection)
			{
				System.Reflection.PropertyInfo pVon = item.GetType().GetProperty(propertyNameVon);
				System.Reflection.PropertyInfo pBis = item.GetType().GetProperty(propertyNameBis);
				if (pVon != null && pBis != null)
				{
					System.Nullable<System.DateTime> datumVon = pVon.GetValue(item, null) as System.Nullable<System.DateTime>;
					System.Nullable<System.DateTime> datumBis = pBis.GetValue(item, null) as System.Nullable<System.DateTime>;
					if (CheckPeriod(beginPeriod, endPeriod, datumVon, datumBis))
					{
						System.Reflection.PropertyInfo pWert = item.GetType().GetProperty(propertyNameWert);

						if (pWert != null)
						{
							values.Add(pWert.GetValue(item, null));
						}
					}
				}
			}
			return values;
		}

		/// <summary>
		/// controls whether version depenent attributes overlap or do have gaps in period
		/// until 31.12.9999 (open/infinity -> end)
		/// </summary>
		/// <param name="collection">history object</param>
		/// <param name="propertyNameVon">name of attribute containing start date version</param>
		/// <param name="propertyNameBis">name of attribute containing end date version</param>
		/// <returns>bit indicating consistency of given history object</returns>
		public static bool Consistent(System.Collections.IList collection, string propertyNameVon, string propertyNameBis)
		{
			bool result = true;
			System.Nullable<System.DateTime> checkDate = new System.Nullable<System.DateTime>(System.DateTime.MinValue);

			System.Nullable<System.DateTime>[] jdgs = null;
			System.Nullable<System.DateTime>[] jdgeb = null;

			System.Collections.Generic.List<System.Nullable<System.DateTime>> jdgsl = new System.Collections.Generic.List<System.Nullable<System.DateTime>>();
			System.Collections.Generic.List<System.Nullable<System.DateTime>> jdgebl = new System.Collections.Generic.List<System.Nullable<System.DateTime>>();
			for (int i = 0; i < collection.Count; i++)
			{
				System.Reflection.PropertyInfo pVon = collection[i].GetType().GetProperty(propertyNameVon);
				System.Reflection.PropertyInfo pBis = collection[i].GetType().GetProperty(propertyNameBis);

				System.Nullable<System.DateTime> itemVon = pVon.GetValue(collection[i], null) as System.Nullable<System.DateTime>;
				jdgsl.Add(itemVon);
				System.Nullable<System.DateTime> itemBis = pBis.GetValue(collection[i], null) as System.Nullable<System.DateTime>;
				jdgebl.Add(itemBis);
			}

			System.Collections.Generic.Dictionary<System.Nullable<System.DateTime>, System.Nullable<System.DateTime>> jdct = new System.Collections.Generic.Dictionary<System.Nullable<System.DateTime>, System.Nullable<System.DateTime>>();
			jdgs = jdgsl.ToArray();
			jdgeb = jdgebl.ToArray();

			for (int i = 0; i < jdgs.Length; i++)
			{
				if (!jdgs[i].HasValue)
				{
					jdgs[i] = new System.Nullable<System.DateTime>(System.DateTime.MinValue);
				}
				if (!jdct.ContainsKey(jdgs[i]))
				{
					jdct.Add(jdgs[i], jdgeb[i]);
				}
				else //double date ... not good
				{
					result = false;
					return result;
				}
			}
			jdgsl.Sort();
			jdgs = jdgsl.ToArray();
			if (jdgs.Length == 0)
			{
				return result;
			}
			if (!jdgs[0].HasValue)
			{
				jdgs[0] = new System.Nullable<System.DateTime>(System.DateTime.MinValue);
			}
			for (int i = 0; i < jdgs.Length; i++)
			{
				if (!jdct.TryGetValue(jdgs[i], out jdgeb[i]))
				{
					jdgeb[i] = null;
				}
			}

			if (jdgs[0] == new System.Nullable<System.DateTime>(System.DateTime.MinValue))
			{
				jdgs[0] = null;
			}

			if (jdgs[0] > jdgeb[0])
			{
				result = false;
				return result;
			}
			else
			{
				checkDate = jdgeb[0];
			}
			for (int i = 1; i < jdgs.Length; i++)
			{
				if (checkDate == null)
				{
					result = false;
					break;
				}
				//na ja, von und bis verdreht
				if (jdgs[i] > jdgeb[i])
				{
					result = false;
					break;
				}
				if (checkDate.Value.AddDays(1) != jdgs[i])
				{
					result = false;
					break;
				}
				else
				{
					checkDate = jdgeb[i];
				}
			}
			return result;
		}

		/// <summary>
		/// checks whether two period overlap starting of their partition
		/// </summary>
		/// <param name="beginPeriod">begin of period to check</param>
		/// <param name="endPeriod">end of period to check</param>
		/// <param name="datumVon">begin of period to check against</param>
		/// <param name="datumBis">end of period to check against</param>
		/// <returns>bit indicating overlap of period</returns>
		public static bool CheckPeriod(System.Nullable<System.DateTime> beginPeriod, System.Nullable<System.DateTime> endPeriod, System.Nullable<System.DateTime> datumVon, System.Nullable<System.DateTime> datumBis)
		{
			bool feldOffenA = false;
			bool dateStartNotInLeft = false;
			bool feldStartA = false;
			bool feldEndA = false;
			bool dateEndNotInLeft = false;
			bool feldOpenB = false;

			// offenes Feld feststellen
			if (datumVon != null)
			{
				if ((beginPeriod == null) || (beginPeriod < datumVon))
				{
					feldOffenA = true;
				}
			}

			if (datumBis != null)
			{
				if ((endPeriod == null) || (endPeriod > datumBis))
				{
					feldOpenB = true;
				}
			}

			// datumstart nicht in linkem
			if ((datumBis != null && (beginPeriod != null)) && (beginPeriod > datumBis))
			{
				feldStartA = true;
			}
			if ((datumVon != null && (endPeriod != null)) && (endPeriod < datumVon))
			{
				feldEndA = true;
			}

			if (feldOffenA == false && feldStartA == false)
			{
				dateStartNotInLeft = true;
			}
			if (feldEndA == false && feldOpenB == false)
			{
				dateEndNotInLeft = true;
			}
			if (feldOffenA)
			{
				if (feldOpenB)
				{
					return true;
				}
			}

			if (dateStartNotInLeft)
			{
				if (dateEndNotInLeft)
				{
					return true;
				}
			}

			if (dateStartNotInLeft)
			{
				if (feldOpenB)
				{
					return true;
				}
			}
			if (feldOffenA)
			{
				if (dateEndNotInLeft)
				{
					return true;
				}
			}

			return false;

		}

	} // class SddHelper
} // namespace Torderel.DORVAFEN.SddCaller
