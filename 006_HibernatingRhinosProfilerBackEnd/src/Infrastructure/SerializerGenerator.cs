/*
 * Builds, through CodeDOM and reflection, the source of a binary serializer for a type and every
 * type it reaches: a Serialize overload and a static Compare method go into the writer
 * declaration, and a Deserialize{TypeName} method goes into the reader declaration.
 * GenerateSerializer walks public instance fields and then readable properties, each sorted by
 * name, and hands every member to GenerateComparer, GenerateWrite and GenerateRead. Because write
 * and read statements come from the same loop, the byte order written always matches the order
 * read back. When a member's type is not a built-in case, the Generate methods call
 * GenerateSerializer again for it. A type already present in the writer declaration ends the
 * recursion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.CodeDom;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    public class SerializerGenerator
    {
        /// <summary>
        /// Receives the Serialize and Compare methods. The emitted code expects the finished class
        /// to expose a BinaryWriter-like member named Writer and a NullSafeWrite method.
        /// </summary>
        readonly CodeTypeDeclaration writerTypeDeclaration;
        /// <summary>
        /// Receives the Deserialize{TypeName} methods. The emitted code expects a member named
        /// Reader with BinaryReader-style methods, plus NullSafeRead and NullSafeReadEncoded.
        /// </summary>
        readonly CodeTypeDeclaration readerTypeDeclaration;

        public SerializerGenerator(CodeTypeDeclaration writerTypeDeclaration, CodeTypeDeclaration readerTypeDeclaration)
        {
            this.writerTypeDeclaration = writerTypeDeclaration;
            this.readerTypeDeclaration = readerTypeDeclaration;
        }

        /// <summary>
        /// Emits all three methods for the type. For a type Foo with fields int Count and string
        /// Name, this yields Serialize(Foo obj) { Writer.Write(obj.Count);
        /// this.NullSafeWrite(obj.Name); } and DeserializeFoo(), which calls
        /// Foo.NewForSerialization(), assigns obj.Count = Reader.ReadInt32() and obj.Name =
        /// this.NullSafeReadEncoded(), then returns obj.
        /// </summary>
        public void GenerateSerializer(Type type)
        {
            // Skips the type if any writer method already takes it as its first parameter; both
            // Serialize and Compare qualify. This check is also what stops recursion on
            // self-referencing or cyclic types.
            if (writerTypeDeclaration.Members.Cast<CodeMemberMethod>().Any(member => member.Parameters.Count > 0 && member.Parameters[0].Type.BaseType == type.FullName))
                return;

            var serializeMethodDeclaration = new CodeMemberMethod
            {
                Attributes = MemberAttributes.Public,
                Name = "Serialize",
                Parameters = { new CodeParameterDeclarationExpression(type, "obj") },
                ReturnType = new CodeTypeReference(typeof(void))
            };
            // The method is added before any member is processed, so a nested reference back to
            // this same type finds it and returns early instead of recursing forever.
            writerTypeDeclaration.Members.Add(serializeMethodDeclaration);


            var deserializeMethodDeclaration = new CodeMemberMethod
            {
                Attributes = MemberAttributes.Public,
                Name = "Deserialize" + type.Name,
                ReturnType = new CodeTypeReference(type)
            };

            // The generated reader obtains instances from a static NewForSerialization method on
            // the target type, so every serialized type needs one.
            deserializeMethodDeclaration.Statements.Add(new CodeVariableDeclarationStatement(type, "obj",
                new CodeMethodInvokeExpression(new CodeTypeReferenceExpression(type), "NewForSerialization")));

            readerTypeDeclaration.Members.Add(deserializeMethodDeclaration);


            // Compare is static and emits only Debug.Assert calls, so it checks a round-tripped
            // object against the original field by field.
            var compareMethodDeclaration = new CodeMemberMethod
                                           	{
                                           		Attributes = MemberAttributes.Public|MemberAttributes.Static,
                                           		Name = "Compare",
                                           		Parameters = { new CodeParameterDeclarationExpression(type, "x"), new CodeParameterDeclarationExpression(type, "y") },
                                           		ReturnType = new CodeTypeReference(typeof(void))
                                           	};
            writerTypeDeclaration.Members.Add(compareMethodDeclaration);

            // Sorting by name fixes the byte layout independently of reflection's member order.
            // Fields come first, then properties, on both the write and read side.
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public).OrderBy(x => x.Name))
            {
                // Delegate-typed fields have no binary form, so they are left out of Compare,
                // Serialize and Deserialize alike.
                if (field.FieldType == typeof(Action))
                    continue;//do not serialize anonymous functions

                GenerateComparer(compareMethodDeclaration.Statements, field.FieldType, field.Name);

                GenerateWrite(serializeMethodDeclaration.Statements, field.FieldType, field.Name, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("obj"), field.Name));
                
                // A non-null result is a single expression to assign. A null result means
                // GenerateRead has already added statements that fill the member itself, as it
                // does for arrays, collections and nullables.
                var readExpression = GenerateRead(deserializeMethodDeclaration.Statements, field.FieldType, field.Name, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("obj"), field.Name));
                if (readExpression != null)
                {
                    deserializeMethodDeclaration.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("obj"), field.Name), readExpression));
                }
            }

            foreach (var prop in type.GetProperties(BindingFlags.Instance | BindingFlags.Public).OrderBy(x => x.Name))
            {
                // Write-only and delegate properties are dropped here, so the member sequence
                // stays identical across all three generated methods.
                if (IsValidProperty(prop) == false)
                    continue;

                GenerateComparer(compareMethodDeclaration.Statements, prop.PropertyType, prop.Name);
                GenerateWrite(serializeMethodDeclaration.Statements, prop.PropertyType, prop.Name, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("obj"), prop.Name));

                var readExpression = GenerateRead(deserializeMethodDeclaration.Statements, prop.PropertyType, prop.Name, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("obj"), prop.Name));
                if (readExpression != null)
                {
                    deserializeMethodDeclaration.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("obj"), prop.Name), readExpression));
                }
            }

            // Returns the instance built by NewForSerialization after all members have been read
            // into it.
            deserializeMethodDeclaration.Statements.Add(new CodeMethodReturnStatement(new CodeVariableReferenceExpression("obj")));
        }

        /// <summary>
        /// Emits equality checks for one member of x and y. The branch order matters: string is
        /// IEnumerable, but it is caught by the first branch as a simple value.
        /// </summary>
        private void GenerateComparer(CodeStatementCollection statements, Type type, string name)
        {
            // Arrays are excluded from the BinaryWriter test because BinaryWriter has
            // Write(byte[]) and Write(char[]) overloads. The nullable test matches the generic
            // type's full name prefix.
            if (type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(TimeSpan) ||
                (!type.IsArray && typeof(BinaryWriter).GetMethod("Write", new[] { type }) != null) || type.IsEnum || type.FullName.StartsWith("System.Nullable`1"))
            {
                // Simple values are compared with == and the member name is passed as the assert
                // message.
                statements.Add(
                    new CodeMethodInvokeExpression(
                        new CodeTypeReferenceExpression(typeof(Debug)),
                        "Assert",
                        new CodeBinaryOperatorExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name), CodeBinaryOperatorType.IdentityEquality, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("y"), name)),
                        new CodePrimitiveExpression(name)));
            }
            else if (type.IsArray)
            {
				// Lengths are asserted first. The loop below indexes both arrays up to x's length,
				// so equal lengths keep the y indexing in range.
				statements.Add(
					new CodeMethodInvokeExpression(
						new CodeTypeReferenceExpression(typeof(Debug)),
						"Assert",
						new CodeBinaryOperatorExpression(new CodeFieldReferenceExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"),name),"Length"), CodeBinaryOperatorType.IdentityEquality, new CodeFieldReferenceExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("y"), name), "Length")),
						new CodePrimitiveExpression(name)));

				var cycleBody = new CodeIterationStatement
				                	{
				                		InitStatement = new CodeVariableDeclarationStatement(typeof(int), "i", new CodePrimitiveExpression(0)),
				                		TestExpression = new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.LessThan, new CodeFieldReferenceExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name), "Length")),
				                		IncrementStatement = new CodeAssignStatement(new CodeVariableReferenceExpression("i"), new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1)))
				                	};

				GenerateIterationCompare(type.GetElementType(), name, cycleBody);

				statements.Add(cycleBody);
			}
            else if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                // Collections are compared through Count and an integer indexer, so the generated
                // code only compiles for collection types that have both.
                statements.Add(
                    new CodeMethodInvokeExpression(
                        new CodeTypeReferenceExpression(typeof(Debug)),
                        "Assert",
                        new CodeBinaryOperatorExpression(new CodeFieldReferenceExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name), "Count"), CodeBinaryOperatorType.IdentityEquality, new CodeFieldReferenceExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("y"), name), "Count")),
						new CodePrimitiveExpression(name)));
				var cycleBody = new CodeIterationStatement
				                	{
				                		InitStatement = new CodeVariableDeclarationStatement(typeof(int), "i", new CodePrimitiveExpression(0)),
				                		TestExpression = new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.LessThan, new CodeFieldReferenceExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name), "Count")),
				                		IncrementStatement = new CodeAssignStatement(new CodeVariableReferenceExpression("i"), new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1)))
				                	};

				// Takes the first generic argument as the element type, which assumes a generic
				// collection such as a list.
				GenerateIterationCompare(type.GetGenericArguments()[0], name, cycleBody);

				statements.Add(cycleBody);
			}
            else
            {
                // Any other core-library type, such as object, has no generated serializer to fall
                // back on, so generation stops with the type's name.
                if (type.Assembly == typeof(object).Assembly)
                    throw new InvalidOperationException(type.FullName);

                // Makes sure Compare exists for the nested type before emitting a call to it.
                GenerateSerializer(type);
                statements.Add(
                    new CodeMethodInvokeExpression(
                        null,
                        "Compare",
                        new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name),
                        new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("y"), name)
                        ));
            }
        }


		/// <summary>
		/// Adds the per-element check to a loop that declares the index i.
		/// </summary>
		private void GenerateIterationCompare(Type type, string name, CodeIterationStatement iterationStatement)
		{
			// Elements that implement IEquatable of their own type are compared with Equals. All
			// others use a Compare call, which this method does not generate itself.
			var equatableType = typeof(IEquatable<>).MakeGenericType(type);

			if (equatableType.IsAssignableFrom(type))
				iterationStatement.Statements.Add(new CodeMethodInvokeExpression(new CodeTypeReferenceExpression(typeof(Debug)), "Assert",
						new CodeMethodInvokeExpression(
							new CodeArrayIndexerExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name), new CodeVariableReferenceExpression("i")),
							"Equals",
							new CodeArrayIndexerExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("y"), name), new CodeVariableReferenceExpression("i"))),
							new CodePrimitiveExpression(name)));

			else iterationStatement.Statements.Add(new CodeMethodInvokeExpression(null, "Compare",
				new CodeArrayIndexerExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("x"), name), new CodeVariableReferenceExpression("i")),
				new CodeArrayIndexerExpression(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("y"), name), new CodeVariableReferenceExpression("i"))
			));

		}

		/// <summary>
		/// Decides whether a property takes part in serialization.
		/// </summary>
		private static bool IsValidProperty(PropertyInfo prop)
        {
            if (prop.CanRead == false)
                return false;
            if (prop.PropertyType == typeof (Action))
                return false;
            // A non-string collection may be read-only because deserialization fills it through
            // Add rather than assigning it. This means the instance from NewForSerialization must
            // already hold the collection.
            if (typeof(IEnumerable).IsAssignableFrom(prop.PropertyType) && typeof(string) != prop.PropertyType)
                return true;
            // Every other property must be settable, since deserialization assigns it.
            return prop.CanWrite;
        }

        /// <summary>
        /// Adds statements that write the value of expression. The name is only used for the string
        /// check and for naming loop locals, and it is null for array or collection elements.
        /// </summary>
        private void GenerateWrite(CodeStatementCollection statements, Type type, string name, CodeExpression expression)
        {
            // Refers to Writer as a bare name, which resolves to the member of the generated
            // writer class.
            var writerField = new CodeVariableReferenceExpression("Writer");
            // Strings are written through NullSafeWrite on the generated class whatever the member
            // name.
            if (type == typeof(string))
            {
                if (NotValidForEncoding(name))
                {
                    statements.Add(
                        new CodeMethodInvokeExpression(
                            new CodeThisReferenceExpression(),
                            "NullSafeWrite",
                            expression ));
                }
                else
                {
                    statements.Add(
                        new CodeMethodInvokeExpression(
                            new CodeThisReferenceExpression(),
                            "NullSafeWrite",
                            expression
                        ));
                }
            }
            else if (type == typeof(Guid))
            {
                // ToByteArray gives 16 bytes, and BinaryWriter writes a byte array without a
                // length prefix. The reader therefore reads back exactly 16 bytes.
                var toByteArray = new CodeMethodInvokeExpression(expression, "ToByteArray");
                statements.Add(new CodeMethodInvokeExpression(writerField, "Write", toByteArray));
            }
            else if (type == typeof(DateTime))
            {
                // ToBinary packs ticks and kind into one long, which the reader undoes with
                // ReadInt64 and FromBinary.
                var toBinary = new CodeMethodInvokeExpression(expression, "ToBinary");
                statements.Add(new CodeMethodInvokeExpression(writerField, "Write", toBinary));
            }
            else if (type == typeof(TimeSpan))
            {
                // A TimeSpan is stored as its tick count, a long.
                var getTicks = new CodeFieldReferenceExpression(expression, "Ticks");
                statements.Add(new CodeMethodInvokeExpression(writerField, "Write", getTicks));
            }
            else if (!type.IsArray && typeof(BinaryWriter).GetMethod("Write", new[] { type }) != null)
            {
                // This covers every type with its own BinaryWriter.Write overload, such as int,
                // long, bool or double.
                statements.Add(new CodeMethodInvokeExpression(writerField, "Write", expression));
            }
            else if (type.IsEnum)
            {
                // Enums are stored as a 4-byte int whatever their underlying type, and the reader
                // casts ReadInt32 back to the enum.
                statements.Add(new CodeMethodInvokeExpression(writerField, "Write", new CodeCastExpression(typeof(int), expression)));
            }
            else if (type.IsArray)
            {
                var elementType = type.GetElementType();
                // Writes the length prefix by recursing with int, which reaches the BinaryWriter
                // branch. A 3-element array writes 3 followed by three element encodings.
                GenerateWrite(statements, typeof(int), null, new CodeFieldReferenceExpression(expression, "Length"));
                var iterationStatement = new CodeIterationStatement
                {
                    InitStatement = new CodeVariableDeclarationStatement(typeof(int), "i", new CodePrimitiveExpression(0)),
                    TestExpression = new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.LessThan, new CodeFieldReferenceExpression(expression,"Length")),
                    IncrementStatement = new CodeAssignStatement(new CodeVariableReferenceExpression("i"), new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1))) 
                };

                // Each element is copied into a local named current, so the recursive write can
                // refer to it by a simple name.
                iterationStatement.Statements.Add(new CodeVariableDeclarationStatement(elementType, "current", new CodeIndexerExpression(expression,new CodeVariableReferenceExpression("i"))));
				GenerateWrite(iterationStatement.Statements, elementType, null, new CodeVariableReferenceExpression("current"));

				statements.Add(iterationStatement);
			}
            else if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                // Takes the first generic argument as the element type and writes the Count
                // prefix, so the collection must expose Count.
                var genericType = type.GetGenericArguments()[0];
                var enumeratorType = typeof(IEnumerator<>).MakeGenericType(genericType);
                GenerateWrite(statements, typeof(int), null, new CodeFieldReferenceExpression(expression, "Count"));
                // A for loop with an empty increment and MoveNext as its test is how CodeDOM
                // expresses a while loop over the enumerator.
                var iterationStatement = new CodeIterationStatement
                {
                    InitStatement = new CodeVariableDeclarationStatement(enumeratorType, "enumerator", new CodeMethodInvokeExpression(expression, "GetEnumerator")),
                    TestExpression = new CodeMethodInvokeExpression(new CodeVariableReferenceExpression("enumerator"), "MoveNext"),
                    IncrementStatement = new CodeSnippetStatement("")
                };
                // The local is named currentOf plus the member name, or just currentOf when this
                // is a nested element with no name.
                iterationStatement.Statements.Add(new CodeVariableDeclarationStatement(genericType, "currentOf" + name, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("enumerator"), "Current")));
                GenerateWrite(iterationStatement.Statements, genericType, null, new CodeVariableReferenceExpression("currentOf" + name));
                statements.Add(iterationStatement);
            }
            else if (type.FullName.StartsWith("System.Nullable`1"))
            {
                // A nullable is written as a bool flag, followed by the value only when HasValue
                // is true: 5 gives true then 5, and null gives just false.
                var conditionStatement = new CodeConditionStatement(new CodeFieldReferenceExpression(expression, "HasValue"));
                conditionStatement.TrueStatements.Add(new CodeMethodInvokeExpression(writerField, "Write", new CodePrimitiveExpression(true)));

                GenerateWrite(conditionStatement.TrueStatements, type.GetGenericArguments()[0], null,
                              new CodeFieldReferenceExpression(expression, "Value"));

                conditionStatement.FalseStatements.Add(new CodeMethodInvokeExpression(writerField, "Write", new CodePrimitiveExpression(false)));

                statements.Add(conditionStatement);
            }
            else
            {
                // Core-library types that reach this point have no serializer and cannot get one,
                // so generation stops with the type's name.
                if (type.Assembly == typeof (object).Assembly)
                {
                    throw new InvalidOperationException(type.FullName);
				}
                // Generates the nested type's methods if needed, then calls the Serialize overload
                // chosen by the argument's type.
                GenerateSerializer(type);
                statements.Add(new CodeMethodInvokeExpression(null, "Serialize", expression));
            }
        }

        /// <summary>
        /// Selects which read method strings use: null names (collection or array elements), names
        /// ending in Id such as SessionId, and the name Errors use NullSafeRead. Names like Text
        /// use NullSafeReadEncoded.
        /// </summary>
        private static bool NotValidForEncoding(string name)
        {
            return name == null || name.EndsWith("Id") || name == "Errors";
        }

        /// <summary>
        /// Returns an expression that reads one value, or adds statements and returns null for
        /// arrays, collections and nullables. The cases mirror GenerateWrite so each value is read
        /// in the shape it was written.
        /// </summary>
        private CodeExpression GenerateRead(CodeStatementCollection statements, Type type, string name, CodeExpression expression)
        {
            var readerField = new CodeVariableReferenceExpression("Reader");
            if (type == typeof(string))
            {
                if (NotValidForEncoding(name))
                {
                    return new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), "NullSafeRead");
                }
                return new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), "NullSafeReadEncoded");
            }
            else if (type == typeof(Guid))
            {
                // Reads the 16 raw bytes written by ToByteArray.
                return new CodeObjectCreateExpression(typeof(Guid), new CodeMethodInvokeExpression(readerField, "ReadBytes", new CodePrimitiveExpression(16)));
            }
            else if (type == typeof(DateTime))
            {
                return new CodeMethodInvokeExpression(new CodeTypeReferenceExpression(typeof(DateTime)),
                                                        "FromBinary",
                                                        new CodeMethodInvokeExpression(readerField, "ReadInt64"));
            }
            else if (type == typeof(TimeSpan))
            {
                return new CodeMethodInvokeExpression(new CodeTypeReferenceExpression(typeof(TimeSpan)),
                                                        "FromTicks",
                                                        new CodeMethodInvokeExpression(readerField, "ReadInt64"));
            }

            else if (typeof(BinaryReader).GetMethod("Read" + type.Name) != null)
            {
                // Maps the CLR type name to a BinaryReader method: Int32 gives ReadInt32 and
                // Boolean gives ReadBoolean. An array type name such as Byte[] finds no method and
                // falls through.
                return new CodeMethodInvokeExpression(readerField, "Read" + type.Name);
            }
            else if (type.IsEnum)
            {
                return new CodeCastExpression(type, new CodeMethodInvokeExpression(readerField, "ReadInt32"));
            }
            else if (type.IsArray)
            {
                var elementType = type.GetElementType();
                // Reads the length prefix into a local named countOf plus the member name, such as
                // countOfItems.
                statements.Add(new CodeVariableDeclarationStatement(typeof(int), "countOf" + name, new CodeMethodInvokeExpression(readerField, "ReadInt32")));

                // Allocates the array at the read length and assigns it to the member before its
                // elements are filled.
                statements.Add(new CodeAssignStatement(expression, new CodeArrayCreateExpression(type.GetElementType(), new CodeVariableReferenceExpression("countOf" + name))));

				var iterationStatement = new CodeIterationStatement
				                        	{
				                        		InitStatement = new CodeVariableDeclarationStatement(typeof(int), "i", new CodePrimitiveExpression(0)),
				                        		TestExpression = new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.LessThan, new CodeVariableReferenceExpression("countOf" + name)),
				                        		IncrementStatement = new CodeAssignStatement(new CodeVariableReferenceExpression("i"), new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1))) 
				                        	};
	            var arrayItem = new CodeArrayIndexerExpression(expression, new CodeVariableReferenceExpression("i"));
	            var elementExpression = GenerateRead(iterationStatement.Statements, elementType, null, arrayItem);
                // Each element read is assigned straight into its array slot.
                iterationStatement.Statements.Add(new CodeAssignStatement(arrayItem, elementExpression));

				statements.Add(iterationStatement);
				
				return null;
			}
            else if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                var genericType = type.GetGenericArguments()[0];

                // No collection is created here. Items are appended with Add to whatever instance
                // the member already holds.
                statements.Add(new CodeVariableDeclarationStatement(typeof(int), "countOf" + name, new CodeMethodInvokeExpression(readerField, "ReadInt32")));

				var iterationStatement = new CodeIterationStatement
				                        	{
				                        		InitStatement = new CodeVariableDeclarationStatement(typeof(int), "i", new CodePrimitiveExpression(0)),
				                        		TestExpression = new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.LessThan, new CodeVariableReferenceExpression("countOf" + name)),
				                        		IncrementStatement = new CodeAssignStatement(new CodeVariableReferenceExpression("i"), new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("i"), CodeBinaryOperatorType.Add, new CodePrimitiveExpression(1)))};


				// The element read must produce an expression, because no target is passed for
				// elements that would need statements.
				var elementExpression = GenerateRead(iterationStatement.Statements, genericType, null, null);
                iterationStatement.Statements.Add(new CodeMethodInvokeExpression(expression, "Add", elementExpression));

				statements.Add(iterationStatement);

				return null;
            }
            else if (type.FullName.StartsWith("System.Nullable`1"))
            {
                // The flag written by GenerateWrite decides whether a value follows.
                var conditionStatement = new CodeConditionStatement(
                    new CodeMethodInvokeExpression(readerField, "ReadBoolean"));

                // No statement list is passed, so the underlying type must be one that reads as a
                // single expression. On a false flag nothing is assigned, and the member keeps the
                // value NewForSerialization gave it.
                var createReadExpression = GenerateRead(null, type.GetGenericArguments()[0], null, null);
                conditionStatement.TrueStatements.Add(new CodeAssignStatement(expression, createReadExpression));

                statements.Add(conditionStatement);
                return null;
            }
            else
            {
                if(type.Assembly == typeof(object).Assembly)
                {
                    throw new InvalidOperationException(type.FullName);
				}
				GenerateSerializer(type);
                // Calls the Deserialize method for the nested type. It has no target object, so
                // that method must sit in the same reader class.
                return new CodeMethodInvokeExpression(null, "Deserialize" + type.Name);
            }
        }
    }
}
