/*
 * Compiles a vertex source and a fragment source into one linked GL program, reading both from
 * embedded resources when none are given. A GL context must be current, since every step calls GL.
 * A compile or link failure throws InvalidOperationException carrying the driver's info log. After
 * a successful link the shader objects are deleted, because the program keeps what it needs. Use
 * binds the program and the two lookups query it by name.
 */
using System;
using System.IO;
using OpenTK.Graphics.OpenGL;

namespace LightViewer
{
    /// <summary>
    /// A linked GLSL program; without arguments it is built from the point shaders shipped in
    /// Shaders/.
    /// </summary>
    public class Shader
    {
        private int program;

        public Shader() : this(readResource("points.vert"), readResource("points.frag"))
        {
        }

        public Shader(string vertexSource, string fragmentSource)
        {
            int vertex = compile(ShaderType.VertexShader, vertexSource);
            int fragment = compile(ShaderType.FragmentShader, fragmentSource);
            program = GL.CreateProgram();
            GL.AttachShader(program, vertex);
            GL.AttachShader(program, fragment);
            GL.LinkProgram(program);
            int status;
            GL.GetProgram(program, GetProgramParameterName.LinkStatus, out status);
            if (status == 0)
            {
                throw new InvalidOperationException(GL.GetProgramInfoLog(program));
            }
            GL.DeleteShader(vertex);
            GL.DeleteShader(fragment);
        }

        static string readResource(string name)
        {
            // Resource names are the namespace plus folder, e.g. LightViewer.Shaders.points.vert;
            // a missing one makes GetManifestResourceStream return null and the StreamReader
            // constructor throw.
            using (StreamReader reader = new StreamReader(typeof(Shader).Assembly.GetManifestResourceStream("LightViewer.Shaders." + name)))
            {
                return reader.ReadToEnd();
            }
        }

        static int compile(ShaderType type, string source)
        {
            int shader = GL.CreateShader(type);
            GL.ShaderSource(shader, source);
            GL.CompileShader(shader);
            int status;
            GL.GetShader(shader, ShaderParameter.CompileStatus, out status);
            if (status == 0)
            {
                throw new InvalidOperationException(GL.GetShaderInfoLog(shader));
            }
            return shader;
        }

        public void Use()
        {
            GL.UseProgram(program);
        }

        public int GetAttributeLocation(string name)
        {
            // Returns -1 when the name is not an active attribute of the linked program.
            return GL.GetAttribLocation(program, name);
        }

        public int GetUniformLocation(string name)
        {
            return GL.GetUniformLocation(program, name);
        }
    }
}
