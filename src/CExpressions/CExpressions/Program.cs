/*
 * Builds two expression trees by hand over an Aluno parameter, a predicate testing Idade > 21 and
 * an action printing Nome, compiles both into delegates, runs them on one sample Aluno, then
 * prints the predicate's result.
 */
using System;
using System.Linq.Expressions;

namespace CExpressions
{
    class Program
    {
        static void Main(string[] args)
        {
            Aluno aluno = new Aluno
            {
                AlunoId = 1,
                Nome = "Fulano",
                Idade = 51
            };

            ParameterExpression p = Expression.Parameter(typeof(Aluno), "a");
           

            // The body and the lambda must share the same ParameterExpression p; if the lambda
            // declared a different instance, Compile would throw because the body's parameter is
            // unbound.
            Expression<Func<Aluno, bool>> predicado =
                Expression.Lambda<Func<Aluno, bool>>(
                        Expression.GreaterThan(
                            Expression.Property(p, typeof(Aluno).GetMethod("get_Idade")),
                            Expression.Constant(21, typeof(int))),
                p);


              p = Expression.Parameter(typeof(Aluno), "a");
              Expression<Action<Aluno>> acao =
                Expression.Lambda<Action<Aluno>>(
                    Expression.Call(
                        null,
                        typeof(Console).GetMethod(
                            "WriteLine", new[] { typeof(string) }),
                        Expression.Property(p, typeof(Aluno).GetMethod("get_Nome"))),
                    p);

            Func<Aluno, bool> predicadoCompilado = predicado.Compile();
            Action<Aluno> acaoCompilada = acao.Compile();

            Boolean result  = predicadoCompilado(aluno);
            acaoCompilada(aluno);

             
            Console.WriteLine(String.Format("O aluno é maior de idade ? {0} ", result));
         
            Console.ReadLine();

        }
    }
}
